using UnityEngine;

public class GoToRandom : MonoBehaviour {
	
	float r;
	
	// Sent by RoomFinishedTrigger to the object tagged "Root": the same random choice of next room.
	void RoomFinished()
	{
		OnTriggerEnter();
	}

void OnTriggerEnter()
	{
		// Four bands one unit wide give each scene about a one-in-four chance.
		r = Random.Range(0f,4f);
		if(r <= 1)
		{
			Application.LoadLevel("Room2");
		}else if(r > 1 && r <= 2)
		{
			Application.LoadLevel("Room3");
		} else if(r > 2 && r <= 3)
		{
			Application.LoadLevel("Room4");
		} else if(r > 3)
		{
			Application.LoadLevel("InsanityCorridor");
		}

	}
}
