/*
 * Hooks TaskOnClick onto the assigned button at Start, so each click loads the "End of game"
 * scene.
 */
using UnityEngine;
using UnityEngine.UI;



public class EndGame : MonoBehaviour
{

	public Button btn3;
	// Use this for initialization
	void Start ()
	{
		Button btn = btn3.GetComponent<Button> ();
		btn.onClick.AddListener (TaskOnClick);
	}

	void TaskOnClick ()
	{
		Debug.Log ("Game will end");
		Application.LoadLevel ("End of game");
	}
}
