/*
 * Shows timed corridor hints at the top of the screen, each label drawn only while the timer is
 * inside its window.
 */
using UnityEngine;

public class CorridorText : MonoBehaviour {
	
	float timer;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Counting stops just past 30 seconds, after every window has closed.
		if (timer <= 30)
			timer += Time.deltaTime;
	}
	
	void OnGUI ()
	{
		if (timer > 2 && timer <= 4) {
			GUI.Label (new Rect (420, 10, 400, 100), " The door your looking for");
		}
		if (timer > 5 && timer <= 8) {
			GUI.Label (new Rect (420, 10, 400, 100), " Is a prime number.");

		}
			if (timer > 20 && timer <= 23) {
						GUI.Label (new Rect (420, 10, 400, 100), " Are you lost? ");
		}
	}
}
