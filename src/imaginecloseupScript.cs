/*
 * On click, saves the camera's x in StaticVariables.camx, jumps the camera to a fixed close-up at
 * x -19.6, moves the button bar with it and plays a woosh.
 */
using UnityEngine;

public class imaginecloseupScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	void OnMouseDown(){
		StaticVariables.camx = Camera.mainCamera.gameObject.transform.position.x;
		Camera.mainCamera.gameObject.transform.position = new Vector3(-19.6f,0,-10);
		GameObject buttons=GameObject.Find("buttonholder");
		buttons.transform.position = new Vector3(Camera.mainCamera.gameObject.transform.position.x,buttons.transform.position.y,-1);
		SoundEffectsHelper.Instance.Makewoosh();
		
	}
}
