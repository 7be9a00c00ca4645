/*
 * Clicking turns sound off in StaticVariables and replaces this button with the soundbtn prefab at
 * the origin.
 */
using UnityEngine;

public class soundoffScript : MonoBehaviour
{

	public Rigidbody2D soundbtn;
	
	void Start ()
	{
	}
	
	void OnMouseDown ()
	{
		StaticVariables.sound = false;
		Instantiate(soundbtn,new Vector3(0.0f,0.0f,-1.0f),Quaternion.identity);
		Destroy(gameObject);
	}


}
