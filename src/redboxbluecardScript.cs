/*
 * Reacts only when the blue card is the selected item. It centers the camera and button bar on x
 * -52, marks the card as added, removes both the bar's card and this object, and moves the tint
 * away.
 */
using UnityEngine;

public class redboxbluecardScript : MonoBehaviour
{

	// Use this for initialization
	void Start ()
	{
	}
	
	void OnMouseDown ()
	{
	  if (StaticVariables.itemClicked == "bluecard"){
	
			Camera.mainCamera.gameObject.transform.position = new Vector3(-52f,0,-10);
		
			GameObject buttons=GameObject.Find("buttonholder");
			buttons.transform.position = new Vector3(Camera.mainCamera.gameObject.transform.position.x,buttons.transform.position.y,-1);
			StaticVariables.cardadded = true;
		 	Destroy(buttons.transform.Find("bluecard").gameObject);
			Destroy(gameObject);
			GameObject theTint = buttons.transform.Find("tint").gameObject;
			theTint.transform.position = new Vector3(9,theTint.transform.position.y,0);
			// Clearing the selection stops later clicks from acting as if the used card were still
			// held.
			StaticVariables.itemClicked= string.Empty;
			SoundEffectsHelper.Instance.Makeperplex();
		}
		
	}

}
