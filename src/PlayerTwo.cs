/*
 * Pushes this object's rigidbody along its local forward and right axes from the arrow keys, and
 * makes it jump on Return.
 */
using UnityEngine;

public class PlayerTwo : MonoBehaviour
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
		if (Input.GetKey (KeyCode.UpArrow)) {	
			// Up pushes toward negative forward; the force is scaled by deltaTime/fixedDeltaTime,
			// e.g. 0.01 s frames with 0.02 s fixed steps give half of forceStrenght per frame.
			GetComponent<Rigidbody>().AddForce (transform.forward * -forceStrenght * Time.deltaTime / Time.fixedDeltaTime);
		}
		if (Input.GetKey (KeyCode.DownArrow)) {
			GetComponent<Rigidbody>().AddForce (transform.forward * forceStrenght * Time.deltaTime / Time.fixedDeltaTime);
			
		}
		if (Input.GetKey (KeyCode.LeftArrow)) {	
			GetComponent<Rigidbody>().AddForce (transform.right * forceStrenght * Time.deltaTime / Time.fixedDeltaTime);
			
		}
		if (Input.GetKey (KeyCode.RightArrow)) {	
			GetComponent<Rigidbody>().AddForce (transform.right * -forceStrenght * Time.deltaTime / Time.fixedDeltaTime);
			
		}
		//Enter = Jump key
		if (Input.GetKeyDown (KeyCode.Return)) {
			// Applied once per press and not time-scaled, since GetKeyDown is true only on the
			// frame the key goes down.
			GetComponent<Rigidbody>().AddForce (Vector3.up * jumpStrength);
		}
		
	}
}
