/*
 * Clicking a suitcase saves the camera's x in StaticVariables.camx. The camera moves to x 20 for
 * objects tagged suitcase2 and to x 10 for any other object, and the button bar follows.
 */
using UnityEngine;

public class showsuitcaseScript : MonoBehaviour
{

	// Use this for initialization
	void Start ()
	{
	}
	
	void OnMouseDown ()
	{
		StaticVariables.camx = Camera.mainCamera.gameObject.transform.position.x;
		if (gameObject.tag=="suitcase2"){
			Camera.mainCamera.gameObject.transform.position = new Vector3(20,0,-10);
		} else{
		    Camera.mainCamera.gameObject.transform.position = new Vector3(10,0,-10);
		}
		GameObject buttons=GameObject.Find("buttonholder");
		buttons.transform.position = new Vector3(Camera.mainCamera.gameObject.transform.position.x,buttons.transform.position.y,-2);
		SoundEffectsHelper.Instance.Makewoosh();
		
	}
}
