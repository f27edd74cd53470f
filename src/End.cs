/*
 * Plays a timed ending message sequence in size-40 text, then sets a shared static flag so the
 * messages stop showing.
 */
using UnityEngine;

public class End : MonoBehaviour {
	
public static  int status2 = 0;
	float timer;
	private GUIStyle Style;
	
	void Start ()
	{
		Style = new GUIStyle ();
		Style.fontSize = 40;

	}

	// Update is called once per frame
	void Update () {
		if (timer <= 30)
			timer += Time.deltaTime;
	}
	
	void OnGUI ()
	{
		if (status2 == 0) {
						if (timer <= 5) {
								GUI.Label (new Rect (420, 10, 400, 100), "Well Done, you have finished the game", Style);
						}
						if (timer > 5 && timer <= 8) {
								GUI.Label (new Rect (420, 10, 400, 100), "There is no exit!", Style);
	
						}
						if (timer > 8 && timer <= 11) {
								GUI.Label (new Rect (420, 10, 400, 100), "But you are free to go to the blue ball :)", Style);
						}
				}

		// Past 11.05 seconds status2 becomes 1, and because it is static it stays 1 across scene
		// reloads, so later visits show nothing.
		if (timer > 11.05f) {
						status2 = 1;
				}

	}
}
