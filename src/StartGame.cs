using UnityEngine;
using UnityEngine.UI;



public class StartGame : MonoBehaviour
{

	public Button btn1;
	// Use this for initialization
	void Start ()
	{
		Button btn = btn1.GetComponent<Button> ();
		// The listener is added at runtime; btn1 must be assigned in the Inspector.
		btn.onClick.AddListener (TaskOnClick);
	}

	void TaskOnClick ()
	{
		Debug.Log ("Game will start");
		// A new match starts from 0:0.
		StanjeIgre.scoreE = StanjeIgre.scoreW = 0;
		Application.LoadLevel ("Game");
	}
}
