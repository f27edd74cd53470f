using UnityEngine;
using System.Collections;

public class TestScript : MonoBehaviour {
	
	public string text;
	public bool display;
	
	// Use this for initialization
	void Start () 
	{	

	}
	
	// Update is called once per frame
	void Update () 
	{	

	}


	
	void OnTriggerEnter( Collider iCollider ) 
	{			
		// Only an object named exactly "Player" shows the box.
		if( iCollider.transform.name == "Player" )
		{
			display = true;
			StopAllCoroutines();
		}	
		
	}
	
	void OnTriggerExit( Collider uCollider ) 
	{
		// Player leaving starts a five-second countdown; the player entering again stops it.
		if( uCollider.transform.name == "Player" )
			StartCoroutine( DoCheck() );
	}
	
	IEnumerator DoCheck()
	{
		Debug.Log("About to do Something");
						yield return new WaitForSeconds (5);
						Debug.Log ("Do Something");
						display=false;
	}
	
	void OnGUI()
	{
		// The box spans the full width and height below y = 50.
		if(display)
			GUI.Box( new Rect( 0,50,Screen.width,Screen.height-50 ), text );
	}
}
