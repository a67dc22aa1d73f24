/// <summary>
/// Holds a fixed 2-by-3 table of time values, read by [row, column].
/// </summary>
public static class GameConstants
{
	public static float[,] timeForLevels = { { 60, 90, 120 }, { 90, 120, 150 } };
}
