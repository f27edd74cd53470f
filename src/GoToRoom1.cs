/*
 * Loads scene Room1 when any collider enters this trigger, unchecked.
 */
using UnityEngine;

public class GoToRoom1 : MonoBehaviour {
void OnTriggerEnter()
	{
		Application.LoadLevel("Room1");
	}
}
