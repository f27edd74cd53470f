/*
 * Loads scene CC4 when any collider enters this trigger, unchecked.
 */
using UnityEngine;

public class GoToCC4 : MonoBehaviour {

void OnTriggerEnter()
	{
		Application.LoadLevel("CC4");
	}
}
