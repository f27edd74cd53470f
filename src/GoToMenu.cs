/*
 * Loads the scene named "Main Menu" when any collider enters.
 */
using UnityEngine;

public class GoToMenu : MonoBehaviour {

void OnTriggerEnter ()
	{
		Application.LoadLevel ("Main Menu");
		
		}
}
