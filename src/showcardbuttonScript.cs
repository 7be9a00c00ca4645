/*
 * Clicking spawns the blue card prefab in the button bar, parented so it moves with the bar and
 * named so other scripts can find it. It then removes this button.
 */
using UnityEngine;

public class showcardbuttonScript : MonoBehaviour
{

	public Rigidbody2D bluecard;
	
	void Start ()
	{
	}
	
	void OnMouseDown ()
	{
		GameObject buttons=GameObject.Find("buttonholder");
		var card = Instantiate(bluecard,new Vector3(buttons.transform.position.x+0.4f,buttons.transform.position.y+2.3f,StaticVariables.depth),Quaternion.identity)as Rigidbody2D;
		card.transform.parent = buttons.transform;
		card.name = "bluecard";
		Destroy(gameObject);
		SoundEffectsHelper.Instance.Makeboing();
	}
}
