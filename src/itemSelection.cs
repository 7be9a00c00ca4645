/*
 * Clicking an item moves the tint highlight over it, 2.3 above the button bar. It records the
 * object's name in StaticVariables.itemClicked and plays a woosh.
 */
using UnityEngine;

public class itemSelection : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	void OnMouseDown(){
		GameObject buttons=GameObject.Find("buttonholder");
		GameObject tint=GameObject.Find("tint");
		tint.transform.position = new Vector3(transform.position.x,buttons.transform.position.y+2.3f,-5);
		StaticVariables.itemClicked = gameObject.name;
		SoundEffectsHelper.Instance.Makewoosh();
		
	}
}
