/*
 * Runs the success dialog: next advances the saved level, wrapping after 10, then loads scene 2;
 * back loads scene 1.
 */
using UnityEngine;

public class successScript : MonoBehaviour 
{

	public DialogButton next;
	public DialogButton back;

	void Start()
	{
		next.TouchDown_Click_Event += nextLevel;
		back.TouchDown_Click_Event += backAction;
		AdNetwork.showAdMob();
	}

	void OnEnable()
	{
		AdNetwork.showAdMobInterstitial();
	}

	void Update()
	{

	}

	void nextLevel(GameObject sender)
	{
		int levelCnt = PlayerPrefs.GetInt (GameConstants.keyForLevel);
		++levelCnt;
		// A missing key reads as 0, so the first advance gives level 1; from 10 it goes back to 1.
		if (levelCnt > 10) {
			levelCnt = 1;
		}
		PlayerPrefs.SetInt (GameConstants.keyForLevel, levelCnt);
		// Saved before the scene load so the new level persists.
		PlayerPrefs.Save ();
	
		Application.LoadLevel(2);
	}

	void backAction(GameObject sender)
	{
		Application.LoadLevel(1);
	}
}
