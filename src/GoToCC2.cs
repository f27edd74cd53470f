/*
 * Loads scene CC2 when any collider enters this trigger, unchecked.
 */
using UnityEngine;

public class GoToCC2 : MonoBehaviour {

void OnTriggerEnter()
	{
		Application.LoadLevel("CC2");
	}
}
