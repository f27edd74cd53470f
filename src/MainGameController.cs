using UnityEngine;

public class MainGameController : MonoBehaviour {

	// Use this for initialization
	void Awake () {
		// PlayerPrefs persist between runs, so the key is cleared on every load.
		PlayerPrefs.SetInt ("Key1", 0);
		Debug.Log ("key has been set to 0");
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
