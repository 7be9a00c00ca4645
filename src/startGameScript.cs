using UnityEngine;

public class startGameScript : MonoBehaviour
{

	// Use this for initialization
	void Start ()
	{
	}
	
	void OnMouseDown ()
	{
	// Loads the puzzle scene by name.
	Application.LoadLevel("game");
	}
}
