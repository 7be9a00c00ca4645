/*
 * Clicking turns sound on in StaticVariables and swaps this button for the soundbtn prefab at the
 * origin.
 */
using UnityEngine;

public class soundonScript : MonoBehaviour
{
	public Rigidbody2D soundbtn;
	// Use this for initialization
	void Start ()
	{
	}
	
	void OnMouseDown ()
	{
		StaticVariables.sound = true;
		Instantiate(soundbtn,new Vector3(0.0f,0.0f,-1.0f),Quaternion.identity);
		Destroy(gameObject);
	}


}
