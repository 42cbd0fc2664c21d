/*
 * Loads the "Loading screen" scene whenever its public TaskOnClick method is invoked.
 */
using UnityEngine;
using UnityEngine.UI;

public class Back : MonoBehaviour
{

    public void TaskOnClick()
    {
        Debug.Log("Game will start");
        Application.LoadLevel("Loading screen");
    }
}
