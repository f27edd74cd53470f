/*
 * Loads scene End when any collider enters this trigger, unchecked.
 */
using UnityEngine;

public class GoToEnd : MonoBehaviour {

void OnTriggerEnter()
	{
			Application.LoadLevel("End");
	}
}
