/*
 * Keeps game progress in static fields; SaveData writes only the rating flag, as 1 or 0.
 */
using UnityEngine;

public class UserData : SingeltonBase<UserData>
{
	public static int currentEpisode, currentLevel, currentVehicle, countForRate;
	public static float remainingTimeForLevel;
	public static bool isRated;

	public void SaveData ()
	{
		PlayerPrefs.SetInt ("isRated", isRated ? 1 : 0);
	}
}
