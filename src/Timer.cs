/*
 * Each frame writes the remaining time of a 240-second match and the score to this object's Text,
 * logging the outcome and loading "End of game" once time runs out.
 */
using UnityEngine;
using UnityEngine.UI;

public class Timer : MonoBehaviour
{

	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
			// The cast truncates: 0.7 s elapsed shows 239.
			GetComponent<Text> ().text = "Time left: " + (int)(240 - Time.timeSinceLevelLoad)
				+ "\nENG-NLD " +StanjeIgre.scoreW + ":" + StanjeIgre.scoreE;

		if (240 - Time.timeSinceLevelLoad <= 0) {

			Debug.Log ("End of match");

			if (StanjeIgre.scoreE < StanjeIgre.scoreW) {
				Debug.Log ("England won!");
			} 
			if (StanjeIgre.scoreE > StanjeIgre.scoreW) {
				Debug.Log ("Netherlands won!");
			} 
			if (StanjeIgre.scoreE == StanjeIgre.scoreW) {
				Debug.Log ("It's a draw!");
			}
			
			Application.LoadLevel ("End of game");

		}
	}
}
