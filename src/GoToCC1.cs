/*
 * Loads scene CC1 when any collider enters this trigger, unchecked.
 */
using UnityEngine;

public class GoToCC1 : MonoBehaviour {

void OnTriggerEnter()
	{
		Application.LoadLevel("CC1");
	}
}
