/*
 * Exposes public methods that load a scene by name or quit.
 */
using UnityEngine;

public class LoadLevel : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}

public void changeToScene (string sceneName)
	{
				Application.LoadLevel (sceneName);
	
		}

	public void exit()
	{
		Application.Quit ();
	}

}
