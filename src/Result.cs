/*
 * At Start, decides the winner from the shared scores, stores it in StanjeIgre.winner and writes
 * it with the score to this object's Text.
 */
using UnityEngine;
using UnityEngine.UI;

	
	
	public class Result : MonoBehaviour
{

		// Use this for initialization
		
		
		void Start ()
		{
			
			
			
		if (StanjeIgre.scoreE < StanjeIgre.scoreW) {
				StanjeIgre.winner = "England";
			} else if (StanjeIgre.scoreE > StanjeIgre.scoreW) {
				StanjeIgre.winner = "The Netherlands";
			} else {
				StanjeIgre.winner = "Nobody";
			}
		
			// The west score prints first, e.g. 2:1.
			GetComponent<Text> ().text = StanjeIgre.winner + " won!" + "\n \nENG-NLD " + StanjeIgre.scoreW + ":" + StanjeIgre.scoreE;
			
			
			Debug.Log ("End of match");
			
		}
		
	}
