/*
 * Loads scene Room3 when any collider enters this trigger, unchecked.
 */
using UnityEngine;

public class GoToRoom3 : MonoBehaviour {

void OnTriggerEnter()
	{
		Application.LoadLevel("Room3");
	}

	}
