/*
 * Shows three timed remarks in this room, at 1 to 3, 4 to 7 and 20 to 23 seconds after the
 * component starts.
 */
using UnityEngine;

public class Room2txt : MonoBehaviour {
	
	float timer;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Counting halts just past 30 seconds, once every window has closed.
		if (timer <= 30)
			timer += Time.deltaTime;
	}
	
	void OnGUI ()
	{
		if (timer > 1 && timer <= 3) {
			GUI.Label (new Rect (420, 10, 400, 100), " I like this room.");
				}
		if (timer > 4 && timer <= 7) {
			GUI.Label (new Rect (420, 10, 400, 100), " But this is not the correct door.");
			
		}
		if (timer > 20 && timer <= 23) {
			GUI.Label (new Rect (420, 10, 400, 100), " What are you doing? ");
		}
	}
}
