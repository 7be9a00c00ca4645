using UnityEngine;

public class playagainScript : MonoBehaviour
{

	// Use this for initialization
	void Start ()
	{
	}
	
	void OnMouseDown ()
	{
	// Replay starts again from the intro scene.
	Application.LoadLevel("intro");
	}


}
