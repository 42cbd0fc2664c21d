/*
 * Loads the "Controls_Explained" scene whenever its public TaskOnClick method is invoked.
 */
using UnityEngine;
using UnityEngine.UI;

public class Controls : MonoBehaviour {
	
	public void TaskOnClick ()
	{
		Debug.Log ("Game will start");
		Application.LoadLevel ("Controls_Explained");
	}
}
