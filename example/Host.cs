// Plays the engine's part: builds each scene's objects, as its scene file would hold them,
// and turns typed lines into frames: "click NAME", "key Escape", "send NAME METHOD".
using System;
using System.Linq;
using UnityEngine;

public static class Host {

	/// <summary>
	/// Runs one frame per input line until input ends or a frame reports quit; a rejected line
	/// keeps the loop going.
	/// </summary>
	static void Main() {
		Load("intro");
		Print();
		string line;
		while ((line = Console.ReadLine()) != null && Frame(line)) {}
	}

	// One frame: the input, every script's Update, then a level asked for. False on quit.
	public static bool Frame(string line) {
		// The two spaces make word[1] and word[2] exist: "click" alone splits into "click", "" and
		// "", so the lookups get empty names instead of an index error.
		var word = (line + "  ").Split(' ');
		var target = GameObject.Find(word[1]);
		KeyCode key;
		Input.keyDown = word[0] == "key" && Enum.TryParse(word[1], out key) ? key : KeyCode.None;
		var method = word[0] == "click" ? "OnMouseDown" : word[0] == "send" ? word[2] : null;
		// The message is sent inside this test, so the clicked script runs before any Update; a
		// line with no key, no object or no handler runs no frame and prints nothing more.
		if (Input.keyDown == KeyCode.None && (target == null || method == null || !target.SendMessage(method))) {
			Console.WriteLine("nothing to do: " + line);
			return true;
		}
		// A snapshot, because Update may Instantiate or Destroy and so change the scene list;
		// objects made during this loop get their first Update next frame.
		foreach (var g in GameObject.scene.ToList())
			g.SendMessage("Update");
		// Quit is checked first, so it wins over a level load asked for in the same frame.
		if (Application.quitting) {
			Console.WriteLine("quit");
			return false;
		}
		if (Application.levelToLoad != null)
			Load(Application.levelToLoad);
		Print();
		return true;
	}

	public static void Load(string level) {
		Application.levelToLoad = null;
		Application.loadedLevelName = level;
		GameObject.scene.Clear();
		Make("Main Camera", 0, 0, -10).AddComponent<Camera>();
		if (level == "intro") {
			Make("startbutton").AddComponent<startGameScript>();
			var soundon = Prefab("soundon");
			var soundoff = Prefab("soundoff");
			// The two prefabs point at each other and clones keep these fields; the tests expect
			// clicking soundoff to turn sound off and leave a soundon(Clone) to click.
			soundon.gameObject.AddComponent<soundonScript>().soundbtn = soundoff;
			soundoff.gameObject.AddComponent<soundoffScript>().soundbtn = soundon;
			Make("soundoff").AddComponent<soundoffScript>().soundbtn = soundon;
			Make("escape").AddComponent<onquitfromstart>();
		}
		if (level == "game") {
			var sounds = Make("sounds").AddComponent<SoundEffectsHelper>();
			sounds.perplexSound = new AudioClip { name = "perplex" };
			sounds.wooshSound = new AudioClip { name = "woosh" };
			sounds.boingSound = new AudioClip { name = "boing" };
			var checkcode = Make("checkcode").AddComponent<checkcodeScript>();
			checkcode.doorkey = Prefab("doorkey");
			checkcode.redboxopen = Prefab("redboxopen");
			checkcode.opensuitcase = Prefab("opensuitcase");
			checkcode.opensuitcase2 = Prefab("opensuitcase2");
			checkcode.openlocker = Prefab("openlocker");
			var bar = Make("buttonholder", 0, -6, -1);
			// As the bar's child, the tint moves by whatever the bar moves.
			Make("tint", 9, -3.7f, -5).transform.parent = bar.transform;
			var bluecard = Prefab("bluecard");
			bluecard.gameObject.AddComponent<itemSelection>();
			Make("showcardbutton").AddComponent<showcardbuttonScript>().bluecard = bluecard;
			Make("redboxbig2", -53.03f);
			Make("redbox").AddComponent<redboxbluecardScript>();
			Make("suitcase").AddComponent<showsuitcaseScript>();
			Make("suitcase2").AddComponent<showsuitcaseScript>().gameObject.tag = "suitcase2";
			Make("imagine").AddComponent<imaginecloseupScript>();
			Make("escape").AddComponent<onquit>();
		}
		if (level == "quitscene") {
			Make("playagain").AddComponent<playagainScript>();
			Make("quit").AddComponent<quitbuttonScript>();
		}
		// Every Awake runs before any Start, so a Start can use what an Awake set, such as
		// SoundEffectsHelper.Instance; prefabs get both calls only as clones.
		foreach (var g in GameObject.scene.ToList())
			g.SendMessage("Awake");
		foreach (var g in GameObject.scene.ToList())
			g.SendMessage("Start");
	}

	static GameObject Make(string name, float x = 0, float y = 0, float z = 0) {
		var g = new GameObject(name);
		g.transform.position = new Vector3(x, y, z);
		return g;
	}

	// An object kept out of the scene, for the scripts to Instantiate.
	static Rigidbody2D Prefab(string name) {
		var g = Make(name);
		GameObject.scene.Remove(g);
		return g.AddComponent<Rigidbody2D>();
	}

	static void Print() {
		Console.WriteLine("level " + Application.loadedLevelName + ", camera " + Camera.mainCamera.transform.position + ", item '" + StaticVariables.itemClicked + "'");
		foreach (var g in GameObject.scene)
			Console.WriteLine("  " + g.name + " " + g.transform.position);
	}
}
