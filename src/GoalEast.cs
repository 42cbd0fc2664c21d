using UnityEngine;



public class GoalEast : MonoBehaviour
{ 

	public GameObject goale, ball, p1, p2;
	// Update is called once per frame
	void Update () {
		
	}

	void OnTriggerEnter (Collider col)
	{
		// Only the object in goale scores; anything else entering the trigger is ignored.
		if (col.gameObject == goale) {
			Debug.Log ("East goal");
			StanjeIgre.scoreE++;
			Debug.Log ("Score E: " + StanjeIgre.scoreE);
			
			Vector3 v3;
			Vector3 pl1;
			Vector3 pl2;
			
			
			v3 = new Vector3 (0, -30, 0f);
			
			ball.transform.position = v3;
			
			
			pl1 = new Vector3 (0, -25, 130f);
			
			p1.transform.position = pl1;
			
			
			pl2 = new Vector3 (0, -25, -130f);
			
			p2.transform.position = pl2;
			
			// Clear motion after teleporting, otherwise the ball keeps rolling from centre.
			ball.GetComponent<Rigidbody>().velocity = Vector3.zero;
			ball.GetComponent<Rigidbody>().angularVelocity = Vector3.zero;
			
			p1.GetComponent<Rigidbody>().velocity = Vector3.zero;
			p2.GetComponent<Rigidbody>().velocity = Vector3.zero;
			
		}
		
	}

}
