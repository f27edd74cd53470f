using UnityEngine;

public class Room3txt : MonoBehaviour {
	
	float timer;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Counting stops just past 30 seconds.
		if (timer <= 30)
			timer += Time.deltaTime;
	}
	
	/// <summary>
	/// Windows are 1–3 s and 4–7 s after the scene starts.
	/// </summary>
	void OnGUI ()
	{
		if (timer > 1 && timer <= 3) {
			GUI.Label (new Rect (420, 10, 400, 100), " Incorrect door.");
				}
		if (timer > 4 && timer <= 7) {
			GUI.Label (new Rect (420, 10, 400, 100), " I'd get out of here quickly if I were you.");
			
			}
	}
}
