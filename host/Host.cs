// Plays the Unity engine's part: builds each scene's objects in code, as the editor's scenes
// would hold them, and runs one frame for each line of input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class Host
{
	/// <summary>
	/// Every object built through New, in creation order; Start, Update and Show visit objects in
	/// this order, and name lookups take the first match.
	/// </summary>
	List<GameObject> scene = new List<GameObject> ();

	public static void Main ()
	{
		Run (Console.In);
	}

	public static void Run (TextReader input)
	{
		// Static engine state is reset here so that a second run in the same process, as in the
		// tests, does not start already quitting or with keys still held.
		Application.quitting = false;
		Input.SetKeys (new KeyCode [0]);
		Host host = new Host ();
		host.Build ("Loading screen");
		string line;
		while (!Application.quitting && (line = input.ReadLine ()) != null) {
			string[] w = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
			GameObject a = w.Length > 1 ? host.scene.Find (g => g.name == w [1]) : null;
			GameObject b = w.Length > 2 ? host.scene.Find (g => g.name == w [2]) : null;
			// With exactly three words, a lower-case first word picks the message; for example
			// "enter Ball EastGoal" sends OnTriggerEnter to EastGoal with Ball's Collider.
			string trigger = w.Length == 3 ? Array.Find (new [] { "Enter", "Stay", "Exit" }, t => t.ToLower () == w [0]) : null;
			KeyCode[] keys = new KeyCode [0];
			// Every line advances time by one sixtieth of a second unless it is a valid "wait".
			float seconds = 1 / 60f;
			if (w.Length == 2 && w [0] == "click" && a != null && a.GetComponent<Button> () != null) {
				a.GetComponent<Button> ().onClick.Invoke ();
			} else if (trigger != null && a != null && a.GetComponent<Collider> () != null && b != null) {
				b.SendMessage ("OnTrigger" + trigger, a.GetComponent<Collider> ());
			} else if (w.Length == 2 && w [0] == "wait" && float.TryParse (w [1], CultureInfo.InvariantCulture, out float s)) {
				seconds = s;
			} else if (line == "show") {
				host.Show ();
			} else if (w.All (k => Enum.IsDefined (typeof (KeyCode), k))) {
				keys = w.Select (Enum.Parse<KeyCode>).ToArray ();
			} else {
				Console.WriteLine ("Not understood: " + line);
			}
			// Whatever the line did, one frame follows. The Updates run over a snapshot of the
			// scene, so changes to the list during Update cannot break the loop.
			Input.SetKeys (keys);
			Time.timeSinceLevelLoad += seconds;
			Time.deltaTime = seconds;
			foreach (GameObject g in host.scene.ToArray ())
				g.SendMessage ("Update");
			// A level requested during this line is built only after every Update of the old scene
			// has run.
			if (Application.levelToLoad != null) {
				host.Build (Application.levelToLoad);
				Application.levelToLoad = null;
			}
		}
	}

	GameObject New (string name)
	{
		GameObject g = new GameObject (name);
		scene.Add (g);
		return g;
	}

	/// <summary>
	/// The Collider is what lets this object be named first in a trigger command.
	/// </summary>
	GameObject Body (string name)
	{
		GameObject g = New (name);
		g.AddComponent<Rigidbody> ();
		g.AddComponent<Collider> ();
		return g;
	}

	/// <summary>
	/// Clears the scene and resets level time, then builds the named level. Start is sent only once
	/// every object exists, so all references are wired first; an unknown name leaves an empty
	/// scene.
	/// </summary>
	void Build (string level)
	{
		scene.Clear ();
		Time.timeSinceLevelLoad = 0;
		if (level == "Loading screen") {
			GameObject start = New ("Start");
			start.AddComponent<StartGame> ().btn1 = start.AddComponent<Button> ();
			GameObject controls = New ("Controls");
			controls.AddComponent<Button> ().onClick.AddListener (controls.AddComponent<Controls> ().TaskOnClick);
		} else if (level == "Game") {
			GameObject ball = Body ("Ball"), p1 = Body ("Player1"), p2 = Body ("Player2");
			p1.AddComponent<PlayerOne> ();
			p2.AddComponent<PlayerTwo> ();
			GoalEast east = New ("EastGoal").AddComponent<GoalEast> ();
			// The ball object fills both goale and ball.
			east.goale = east.ball = ball;
			east.p1 = p1;
			east.p2 = p2;
			GoalWest west = New ("WestGoal").AddComponent<GoalWest> ();
			west.goalw = west.ball = ball;
			west.p1 = p1;
			west.p2 = p2;
			foreach (string name in new [] { "EastZone", "WestZone" }) {
				GameObject zone = New (name);
				GoalProximity proximity = zone.AddComponent<GoalProximity> ();
				proximity.zoga = ball;
				proximity.audio = zone.AddComponent<AudioSource> ();
			}
			GameObject crowd = New ("Crowd");
			crowd.AddComponent<Cheer> ().speaker = crowd.AddComponent<AudioSource> ();
			crowd.GetComponent<AudioSource> ().Play ();
			GameObject clock = New ("Clock");
			clock.AddComponent<Text> ();
			clock.AddComponent<Timer> ();
			GameObject end = New ("End");
			end.AddComponent<EndGame> ().btn3 = end.AddComponent<Button> ();
		} else if (level == "End of game") {
			GameObject result = New ("Result");
			result.AddComponent<Text> ();
			result.AddComponent<Result> ();
		}
		// Back and Exit are shared across levels; Controls_Explained holds nothing but Back.
		if (level == "Controls_Explained" || level == "End of game") {
			GameObject back = New ("Back");
			back.AddComponent<Button> ().onClick.AddListener (back.AddComponent<Back> ().TaskOnClick);
		}
		if (level == "Loading screen" || level == "End of game") {
			GameObject exit = New ("Exit");
			exit.AddComponent<ExitGame> ().btn2 = exit.AddComponent<Button> ();
		}
		foreach (GameObject g in scene.ToArray ())
			g.SendMessage ("Start");
	}

	void Show ()
	{
		foreach (GameObject g in scene) {
			string s = g.name + " " + g.transform.position;
			if (g.GetComponent<Rigidbody> () != null)
				s += " velocity " + g.GetComponent<Rigidbody> ().velocity;
			if (g.GetComponent<AudioSource> () != null)
				s += g.GetComponent<AudioSource> ().isPlaying ? " playing" : " paused";
			if (g.GetComponent<Text> () != null)
				s += " text " + g.GetComponent<Text> ().text?.Replace ("\n", " ");
			Console.WriteLine (s);
		}
	}
}
