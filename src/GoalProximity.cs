/*
 * Plays the audio source while the object assigned as zoga is inside this trigger, pausing it on
 * exit and logging on each stay callback.
 */
using UnityEngine;

public class GoalProximity : MonoBehaviour
{

	public GameObject zoga;
	public AudioSource audio;

	void OnTriggerStay (Collider col)
	{
		if (col.gameObject == zoga) {	
			Debug.Log ("Danger!!!");
		}
	}

	void OnTriggerEnter (Collider col)
	{
		if (col.gameObject == zoga) {	
			Debug.Log ("Enter");
			audio.Play ();
		}
	}

	void OnTriggerExit (Collider col)
	{
		if (col.gameObject == zoga) {	
			Debug.Log ("Exit");
			audio.Pause ();
		}
	}
}
