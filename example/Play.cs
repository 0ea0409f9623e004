// The start: plays the Unity player's part.
using System;
using System.Reflection;
using UnityEngine;

// Runs the scripts outside Unity. It loads level 1, then on each press builds fresh named objects
// and wires them into a NextLevel. It runs every Awake, then every Start, calls Next once and
// prints the level change, the scene, the active panels and the ambulance state.
Application.LoadLevel (1);
// Six presses end a correct run.
for (int presses = 0; presses < 7 && Application.loadedLevel == 1; presses++) {
	GameObject[] panels = { new ("StartDialog"), new ("cloud"), new ("right"), new ("LoadingScreen"), new ("ObjectiveCompleted") };
	GameObject ambulance = new ("PickupRed");
	ambulance.rigidbody.isKinematic = true;
	NextLevel nextLevel = new ();
	nextLevel.ObjectiveCompleted = panels[4];
	nextLevel.localGameObject = new ("StartPoint");
	Transform start = nextLevel.localGameObject.transform;
	start.position = new (1, 0, 2);
	start.rotation = new (0, 1, 0, 0);
	MonoBehaviour[] scripts = { new DialogScript (), new LoadingScreen46 (), nextLevel };
	// All Awake calls finish before any Start. NonPublic is needed because methods such as
	// LoadingScreen46.Awake are private, and ?. skips a script that lacks the method.
	foreach (string message in new[] { "Awake", "Start" })
		foreach (MonoBehaviour script in scripts)
			script.GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (script, null);
	int before = PlayerPrefs.GetInt ("Level", 0);
	nextLevel.Next ();
	// Joins the names of the panels still active, for example "StartDialog cloud right
	// ObjectiveCompleted" when only LoadingScreen is hidden.
	string shown = string.Join (" ", Array.ConvertAll (Array.FindAll (panels, o => o.activeSelf), o => o.name));
	bool atStart = ambulance.transform.position == start.position && ambulance.transform.rotation == start.rotation;
	Console.WriteLine ($"level {before} -> {PlayerPrefs.GetInt ("Level", 0)}, scene {Application.loadedLevel}, shown {shown}, at start {atStart}, kinematic {ambulance.rigidbody.isKinematic}");
}
