/*
 * Loads MainCorridor when any collider enters this trigger, whoever it is.
 */
using UnityEngine;

public class GoToMainCorridor : MonoBehaviour {

	void OnTriggerEnter()
	{
			Application.LoadLevel("MainCorridor");
	}
}
