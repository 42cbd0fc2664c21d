/*
 * When the object assigned as goalw enters this trigger, adds one to the shared west score and
 * puts the ball and both players back at fixed kickoff positions.
 */
using UnityEngine;

public class GoalWest : MonoBehaviour
{
    public GameObject goalw, ball, p1, p2;
	// Update is called once per frame
	void Update () {
		
	}

	void OnTriggerEnter (Collider col)
	{
		if (col.gameObject == goalw) {	
			Debug.Log ("GoalWest");
			StanjeIgre.scoreW++;
			Debug.Log ("Score W: " + StanjeIgre.scoreW);
			
			ball.transform.position = new Vector3 (0, -30, 0f);
			
			
			p1.transform.position = new Vector3 (0, -25, 130f);
			
			
			p2.transform.position = new Vector3 (0, -25, -130f);
			
			// Clears the ball's momentum so play restarts from rest.
			ball.GetComponent<Rigidbody>().velocity = Vector3.zero;
			ball.GetComponent<Rigidbody>().angularVelocity = Vector3.zero;
			
			p1.GetComponent<Rigidbody>().velocity = Vector3.zero;
			p2.GetComponent<Rigidbody>().velocity = Vector3.zero;
			
		}
		
	}

}
