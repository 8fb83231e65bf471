/*
 * Runs the failure dialog: restart loads scene 2, back loads scene 1, and ads are shown when it
 * starts and each time it is enabled.
 */
using UnityEngine;

public class failScript : MonoBehaviour 
{

	public DialogButton restart;
	public DialogButton back;

	void Start()
	{
		restart.TouchDown_Click_Event += restartAction;
		back.TouchDown_Click_Event += backAction;
		AdNetwork.showAdMob();
	}

	void OnEnable()
	{
		// OnEnable fires on every activation, so the interstitial shows each time the dialog
		// reappears.
		AdNetwork.showAdMobInterstitial();
	}

	void Update()
	{

	}

	void restartAction(GameObject sender)
	{
		Application.LoadLevel(2);
	}

	void backAction(GameObject sender)
	{
		Application.LoadLevel(1);
	}
}
