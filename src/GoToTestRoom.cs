/*
 * Loads scene TestRoom when any collider enters this trigger, unchecked.
 */
using UnityEngine;

public class GoToTestRoom : MonoBehaviour {

void OnTriggerEnter()
	{
		Application.LoadLevel("TestRoom");
	}
}
