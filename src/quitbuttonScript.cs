using UnityEngine;

public class quitbuttonScript : MonoBehaviour
{

	// Use this for initialization
	void Start ()
	{
	}
	
	void OnMouseDown ()
	{
		// Has no effect in the editor.
		Application.Quit();
	}


}
