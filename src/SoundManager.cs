/*
 * Singleton that plays the AudioSource on its own object, which must be added beforehand.
 */
using UnityEngine;

public class SoundManager : SingeltonBase<SoundManager>
{
	public void PlayGameBackgroundSound ()
	{
		GetComponent<AudioSource> ().Play ();
	}
}
