/*
 * Advances a level counter saved in PlayerPrefs: Next either returns to scene 0 at level 5, or
 * increments the counter, resets the "PickupRed" object's pose and reloads the current scene.
 */
using UnityEngine;
using System.Xml.Serialization;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;

public class NextLevel : MonoBehaviour {
	public GameObject ambulanceObject;
	public GameObject localGameObject;
	public GameObject currentLevel;
	public GameObject nextLevel;
	public static GameObject nextlev;
	public static GameObject curlev;
	public GameObject ObjectiveCompleted;
	int level;
	public GameObject next;
	void Start () {
		if (PlayerPrefs.GetInt ("Level",level) == 5) {
				
		}
		// Replaces any value set in the inspector; Next uses this object, so it must be found
		// here.
		ambulanceObject = GameObject.Find ("PickupRed");
	}
	

	void Update () {
	
	}

	public void Next()
	{
		// The field is the fallback, so with no saved key a first call reads 0 and stores 1.
		level = PlayerPrefs.GetInt ("Level", level);
		if (level == 5) {
			Application.LoadLevel(0);
				}
		else
		{
			level++;
		PlayerPrefs.SetInt ("Level", level);

			ObjectiveCompleted.SetActive (false);
			ambulanceObject.transform.position = localGameObject.transform.position;
			ambulanceObject.transform.rotation = localGameObject.transform.rotation;
			LoadingScreen46.show ();
			ambulanceObject.rigidbody.isKinematic = false;
			Application.LoadLevel (Application.loadedLevel);
		}

	}
	
	IEnumerator wait()
	{
		yield return new WaitForSeconds(2.0f);

	}
}
