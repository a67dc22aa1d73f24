/*
 * Creates one T lazily, on a new GameObject named after T, at first Instance access.
 */
using UnityEngine;

public class SingeltonBase<T> : MonoBehaviour where T : Component, new ()
{
	static T instance;
	public static T Instance => instance ??= new GameObject (typeof (T).Name).AddComponent<T> ();
}
