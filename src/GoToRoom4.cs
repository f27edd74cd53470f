/*
 * Loads scene Room4 when any collider enters this trigger, unchecked.
 */
using UnityEngine;

public class GoToRoom4 : MonoBehaviour {

void OnTriggerEnter()
	{
		Application.LoadLevel("Room4");
	}
	}
