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
			// scoreW is the first figure in the ENG-NLD score line.
			StanjeIgre.scoreW++;
			Debug.Log ("Score W: " + StanjeIgre.scoreW);
			
			Vector3 v3;
			Vector3 pl1;
			Vector3 pl2;
			
			
			v3 = new Vector3 (0, -30, 0f);
			
			ball.transform.position = v3;
			
			
			pl1 = new Vector3 (0, -25, 130f);
			
			p1.transform.position = pl1;
			
			
			pl2 = new Vector3 (0, -25, -130f);
			
			p2.transform.position = pl2;
			
			// Zero the velocities after moving so nothing carries momentum into the restart.
			ball.GetComponent<Rigidbody>().velocity = Vector3.zero;
			ball.GetComponent<Rigidbody>().angularVelocity = Vector3.zero;
			
			p1.GetComponent<Rigidbody>().velocity = Vector3.zero;
			p2.GetComponent<Rigidbody>().velocity = Vector3.zero;
			
		}
		
	}

}
