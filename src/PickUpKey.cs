using UnityEngine;

public class PickUpKey : MonoBehaviour {

	void OnTriggerEnter ()
	{
		// Any collider sets the key; TestKey then sends the player to InsanityCorridor.
		PlayerPrefs.SetInt ("Key1", 1);
		Debug.Log ("key picked up");
	
		}

	// Update is called once per frame
	void Update () {
	
	}

}
