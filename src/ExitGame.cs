/*
 * Hooks TaskOnClick onto the assigned button at Start, so a click then quits the application.
 */
using UnityEngine;
using UnityEngine.UI;

public class ExitGame : MonoBehaviour
{

	public Button btn2;
	// Use this for initialization
	void Start ()
	{
		Button btn = btn2.GetComponent<Button> ();
		btn.onClick.AddListener (TaskOnClick);
	}

	void TaskOnClick ()
	{
		Debug.Log ("Game will end");
		Application.Quit ();
	}
}
