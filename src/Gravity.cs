using UnityEngine;

/// <summary>
/// Banner positions, as the values of Android's Gravity that the plug-in passes on:
/// TOP 48, BOTTOM 80, LEFT 3, RIGHT 5, CENTER_HORIZONTAL 1.
/// </summary>
public class Gravity
{
	public const int BOTTOM_CENTER = 80 | 1;
	public const int BOTTOM_LEFT   = 80 | 3;
	public const int BOTTOM_RIGHT  = 80 | 5;
	public const int TOP_CENTER    = 48 | 1;
	public const int TOP_LEFT      = 48 | 3;
	public const int TOP_RIGHT     = 48 | 5;
}
