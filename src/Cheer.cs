using UnityEngine;

public class Cheer : MonoBehaviour {

	public AudioSource speaker;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Pause keeps the playback position, so UnPause resumes where it stopped.
		if (Input.GetKeyDown(KeyCode.M)) {	
			if (speaker.isPlaying) {
				speaker.Pause ();
			} 
			else {
				speaker.UnPause ();
			}
		}
	}
}
