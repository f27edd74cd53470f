using UnityEngine;

public class CC1txt : MonoBehaviour {
	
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
	
	/// <summary>
	/// Labels follow scene time: 1–3 s, 4.5–5 s, then 5–6 s; nothing shows between 3 and 4.5.
	/// </summary>
	void OnGUI ()
	{
		
		//this is used to create a gui label to pop up on the screen with the text to the right,
		if (timer > 1 && timer <= 3) {
			GUI.Label (new Rect (420, 10, 400, 100), " You have 2 seconds to go the the correct room");
		}
		if (timer > 4.5 && timer <= 5) {
			GUI.Label (new Rect (420, 10, 400, 100), " Starting from now.");
		}
		if (timer > 5 && timer <= 6) {
			GUI.Label (new Rect (420, 10, 400, 100), " Red door. ");
		}
	}
}
