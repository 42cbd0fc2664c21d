using UnityEngine;

public class PlayerOne : MonoBehaviour
{
	public float forceStrenght = 0.5f;
	public float jumpStrength = 200;

	// Use this for initialization
	void Start ()
	{
		
	}

	// Update is called once per frame
	void Update ()
	{
		//Direction, key, action
		if (Input.GetKey (KeyCode.W)) {	
			// Scaled by the frame time, so the push per second does not grow with frame rate.
			GetComponent<Rigidbody>().AddForce (transform.forward * -forceStrenght * Time.deltaTime / Time.fixedDeltaTime);
		}
		if (Input.GetKey (KeyCode.S)) {
			GetComponent<Rigidbody>().AddForce (transform.forward * forceStrenght * Time.deltaTime / Time.fixedDeltaTime);
			
		}
		if (Input.GetKey (KeyCode.A)) {	
			GetComponent<Rigidbody>().AddForce (transform.right * forceStrenght * Time.deltaTime / Time.fixedDeltaTime);
			
		}
		if (Input.GetKey (KeyCode.D)) {	
			GetComponent<Rigidbody>().AddForce (transform.right * -forceStrenght * Time.deltaTime / Time.fixedDeltaTime);
			
		}

		//Space = Jump key
		if (Input.GetKeyDown (KeyCode.Space)) {
           // GetKeyDown fires once per press; holding Space does not repeat the jump.
           GetComponent<Rigidbody>().AddForce (Vector3.up * jumpStrength);
        }
		
	}
}
