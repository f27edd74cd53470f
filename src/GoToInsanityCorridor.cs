/*
 * Loads InsanityCorridor when any collider enters this trigger, whoever it is.
 */
using UnityEngine;

public class GoToInsanityCorridor : MonoBehaviour {

	void OnTriggerEnter()
	{
		Application.LoadLevel("InsanityCorridor");
	}
}
