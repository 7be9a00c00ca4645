using UnityEngine;

public class onquit : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Escape in game returns to the intro scene.
		if (Input.GetKeyDown(KeyCode.Escape))
			Application.LoadLevel("intro");
			
	}
}
