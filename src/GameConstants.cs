using UnityEngine;

public class GameConstants
{
	// The PlayerPrefs key under which the current level is kept.
	public static string keyForLevel = "Level";
}
