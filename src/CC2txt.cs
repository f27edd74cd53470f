using UnityEngine;

public class CC2txt : MonoBehaviour {
	
	// a float liniked to the timer
	float timer;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Counting stops just past 30 seconds.
		if (timer <= 30)
			//for the timer to count up by the real-time between frames
			timer += Time.deltaTime;
	}
	
	void OnGUI ()
	{
		
		//this is used to create a gui label to pop up on the screen with the text to the right,
		if (timer > 1 && timer <= 2) {
			// Shown only during the one second between 1 and 2 seconds.
			GUI.Label (new Rect (420, 10, 400, 100), " Green door.");
		}

	}
}
