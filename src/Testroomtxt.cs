using UnityEngine;

public class Testroomtxt : MonoBehaviour {
	
	float timer;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if (timer <= 30)
			timer += Time.deltaTime;
	}
	
	void OnGUI ()
	{
		// Windows are 3–5 s and 20–23 s; nothing shows in between.
		if (timer > 3 && timer <= 5) {
			GUI.Label (new Rect (420, 10, 400, 100), " Well that was strange.");
		}
		if (timer > 20 && timer <= 23) {
			GUI.Label (new Rect (420, 10, 400, 100), " Why is that ball there?");
		}
	}
}
