using UnityEngine;

public class DialogScript : MonoBehaviour {
	public GameObject StartDialog;
	public GameObject cloud;
	public GameObject right;

	// Use this for initialization
	public void Awake ()
	{
		// Find sees only active objects, so these lookups must run before Start hides them.
		StartDialog = GameObject.Find("StartDialog");
		cloud = GameObject.Find("cloud");
		right = GameObject.Find("right");
	}

	void PauseCheck()
	{
		// Any name Find missed leaves a null here and throws.
		StartDialog.SetActive(false);
		cloud.SetActive(false);
		right.SetActive(false);
	}

	void Start ()
	{
		PauseCheck();
	}
	
	// Update is called once per frame
	void Update ()
	{

	}
}
