/*
 * Awake hides the LoadingScreen object and keeps it in a static field, so show, which needs Awake
 * to have run first, can reveal it.
 */
using UnityEngine;

public class LoadingScreen46 : MonoBehaviour {
	static GameObject loadingScreen;

	void Awake ()
	{
		loadingScreen = GameObject.Find ("LoadingScreen");
		loadingScreen.SetActive (false);
	}

	public static void show ()
	{
		loadingScreen.SetActive (true);
	}
}
