using UnityEngine;

public class RoomFinishedTrigger : MonoBehaviour {
	
		// Use this for initialization
		void Start () {
			
		}
		
		// Update is called once per frame
		void Update () {
			
		}
		
		void OnTriggerEnter ()
		{
			
			
			// If no object is tagged "Root", this is null and the next line throws.
			GameObject RandomRoot = GameObject.FindGameObjectWithTag ("Root");
			
			RandomRoot.SendMessage ("RoomFinished");
			
			
			
			
			
		}
	}
