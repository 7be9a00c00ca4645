/*
 * Resets the shared puzzle flags in StaticVariables and opens close-ups of a locker, two suitcases
 * and a red box. Awake stores the instance in a static field so other scripts can call the show
 * methods. Each show method returns early once its StaticVariables flag is set. Otherwise it plays
 * a sound and spawns its prefab at a fixed position.
 */
using UnityEngine;


public class checkcodeScript : MonoBehaviour {
	
		
	public static checkcodeScript Instance; // So we can find it from other classes easily.
	public Rigidbody2D doorkey;
	public Rigidbody2D redboxopen;
	public Rigidbody2D opensuitcase2;
	public Rigidbody2D opensuitcase;
	public Rigidbody2D openlocker;	
	// Use this for initialization
	
	void Start () {
		// Static fields keep their values when a scene reloads, so every flag is cleared here to
		// restart the puzzle.
		StaticVariables.camx = 0;
		StaticVariables.itemClicked= string.Empty;
		StaticVariables.keyfound = false;
		StaticVariables.codefound = false;
		StaticVariables.itemfound = false;
		StaticVariables.cardadded = false;
		StaticVariables.boxopen = false;
		
	
	}
	void Awake()
	{
		Instance = this;
		
	}
	public void showsuitcase2()
	{
		if (StaticVariables.itemfound){
			return;
		}
		SoundEffectsHelper.Instance.Makeperplex();
		Instantiate(opensuitcase2,new Vector3(20.0f,0.0f,-1.0f),Quaternion.identity);
	}	
	public void showsuitcase()
	{
		if (StaticVariables.keyfound){
			return;
		}
		SoundEffectsHelper.Instance.Makeperplex();
		Instantiate(opensuitcase,new Vector3(10.0f,0.0f,-1.0f),Quaternion.identity);
	}	
	public void showlocker()
	{
		if (StaticVariables.codefound){
			return;
		}
		SoundEffectsHelper.Instance.Makeperplex();
		Instantiate(openlocker,new Vector3(-19.7f,0.0f,-1.0f),Quaternion.identity);
	}
	public void showrebbox()
	{
		if (StaticVariables.boxopen){
			return;
		}
		// The flag is set before anything is spawned, so a second click cannot spawn another open
		// box and key.
		StaticVariables.boxopen = true;
		SoundEffectsHelper.Instance.Makeperplex();
		Destroy(GameObject.Find("redboxbig2"));  // remove the target object
		Instantiate(redboxopen,new Vector3(-53.03f,0.0f,-2.0f),Quaternion.identity);
		Instantiate(doorkey,new Vector3(-52f,-0.83f,-3.0f),Quaternion.identity);
	}
}
