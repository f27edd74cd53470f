using UnityEngine;
using System.Collections;

public class DoorClosed : MonoBehaviour {

	bool ClosedAlert = false;
	private GUIStyle Style;
		public float lockedDoorTimer = 2.0f;
	void Start ()
	{
		Style = new GUIStyle ();
				Style.fontSize = 40;
		
}
	/// <summary>
	/// Only an object named exactly "Player" raises the alert; other colliders are ignored.
	/// </summary>
	void OnTriggerEnter (Collider iCollider)
	{			
		if (iCollider.transform.name == "Player") {
						ClosedAlert = true;
						StopAllCoroutines ();
				}
		
}

	void OnTriggerExit (Collider uCollider)	{
		// Player leaving starts the countdown, so the warning lingers lockedDoorTimer seconds.
		if (uCollider.transform.name == "Player")
			StartCoroutine (DoCheck ());
}	

	IEnumerator DoCheck ()
	{
		
			yield return new WaitForSeconds (lockedDoorTimer);
			
		
		ClosedAlert = false;

		
}	
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnGUI ()
	{

		if (ClosedAlert) {
			GUI.Label (new Rect (420, 10, 400, 100), "Door locked ! ", Style);
		}

		
	}
}
