using UnityEngine;
using System;

public class DialogButton : MonoBehaviour 
{

	public event Action<GameObject> TouchDown_Click_Event;

	/// <summary>
	/// The engine reports a touch or a click on the button as OnMouseDown.
	/// </summary>
	void OnMouseDown()
	{
		if (TouchDown_Click_Event != null)
			TouchDown_Click_Event(gameObject);
	}
}
