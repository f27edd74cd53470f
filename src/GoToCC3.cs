/*
 * Loads scene CC3 when any collider enters this trigger, unchecked.
 */
using UnityEngine;

public class GoToCC3 : MonoBehaviour {

void OnTriggerEnter()
	{
		Application.LoadLevel("CC3");
	}
}
