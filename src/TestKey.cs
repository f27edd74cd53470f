/*
 * Loads InsanityCorridor when saved Key1 equals 1, else Room4, including when unset.
 */
using UnityEngine;

public class TestKey : MonoBehaviour {

	int key1;
	
	void OnTriggerEnter()
	{
		key1 = PlayerPrefs.GetInt ("Key1");
		
		if (key1 == 1) {
			Application.LoadLevel("InsanityCorridor");
		}
		else
			Application.LoadLevel("Room4");
	}
}
