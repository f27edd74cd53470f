/*
 * Loads scene Room2 when any collider enters this trigger, unchecked.
 */
using UnityEngine;

public class GoToRoom2 : MonoBehaviour {
void OnTriggerEnter()
	{
		Application.LoadLevel("Room2");
	}
}
