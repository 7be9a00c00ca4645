/*
 * Each frame, pressing Escape loads the scene named quitscene.
 */
using UnityEngine;

public class onquitfromstart : MonoBehaviour {


public void Update () { 
			if (Input.GetKeyDown(KeyCode.Escape))
			Application.LoadLevel("quitscene");
}
}
