/*
 * Loads the MainCorridor scene when any collider enters this trigger.
 */
using UnityEngine;

public class Test : MonoBehaviour {

void OnTriggerEnter()
	{
		Application.LoadLevel("MainCorridor");
	}
}
