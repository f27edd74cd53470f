/*
 * Shows three timed intro messages during the first 11 seconds, then sets the static status to 1
 * so they stay hidden.
 */
using UnityEngine;

public class GameController : MonoBehaviour {
	public static int status = 0;
	float timer;
	
	// Update is called once per frame
	void Update () {
		if (timer <= 30)
			timer += Time.deltaTime;
	}
	
	void OnGUI ()
	{
		if (status == 0) {
						if (timer <= 5) {
								GUI.Label (new Rect (420, 10, 400, 100), "Hello ! You have been selected for experiment no.3214. ");
						}
						if (timer > 5 && timer <= 8) {
								GUI.Label (new Rect (420, 10, 400, 100), "Can you find the exit ?");
						}
						if (timer > 8 && timer <= 11) {
								GUI.Label (new Rect (420, 10, 400, 100), "If you don't you will probably die. ");
						}
				}
		// Because status is static, its value survives scene loads, so a reloaded intro is not
		// replayed.
		if (timer > 11.05f) {
						status = 1;
				}

	}
}
