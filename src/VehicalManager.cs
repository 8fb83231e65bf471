/*
 * Pauses and resumes the current vehicle by switching its rigidbody between kinematic and
 * physics-driven.
 */
using UnityEngine;


public class VehicalManager : MonoBehaviour 
{

	public GameObject[] vehicals;
	public GameObject currentVehical;

	void Start () 
	{

	}
	

	void Update () 
	{

	}


	public void PauseCurrentVehical()
	{
		// A kinematic rigidbody ignores forces and gravity, so the vehicle holds still until
		// resumed.
		currentVehical.rigidbody.isKinematic = true;
	}

	public void resumeCurrentVehical()
	{
		currentVehical.rigidbody.isKinematic = false;
	}
}
