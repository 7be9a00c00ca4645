/*
 * Drives the host with the lines a player would type, then checks the loaded level, object
 * positions, the StaticVariables flags and the sounds played. xUnit builds a new class instance
 * per test, and each constructor loads its scene afresh. Statics such as AudioSource.played carry
 * over between tests, so the checks look at Last() or at a count taken mid-test rather than at the
 * whole list.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Host;
using static StaticVariables;

// The scripts share static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class IntroTests {
	public IntroTests() {
		// Load does not reset sound, and an earlier test may have left it off.
		sound = true;
		Load("intro");
	}

	[Fact]
	public void StartButtonLoadsGame() {
		Frame("click startbutton");
		Assert.Equal("game", Application.loadedLevelName);
	}

	[Fact]
	public void SoundButtonsSwapAndSilenceEffects() {
		// Trace: soundoff turns sound off and leaves soundon(Clone); clicking that turns sound on
		// and leaves soundoff(Clone), which is clicked to silence the game before the suitcase
		// close-up.
		Frame("click soundoff");
		Assert.False(sound);
		Frame("click soundon(Clone)");
		Assert.True(sound);
		Frame("click soundoff(Clone)");
		Frame("click startbutton");
		var heard = AudioSource.played.Count;
		Frame("click suitcase");
		Assert.Equal(heard, AudioSource.played.Count);
	}

	[Fact]
	public void EscapeLoadsQuitscene() {
		Frame("key Escape");
		Assert.Equal("quitscene", Application.loadedLevelName);
	}
}

public class GameTests {
	public GameTests() {
		sound = true;
		Load("game");
	}

	static Vector3 At(string name) {
		return GameObject.Find(name).transform.position;
	}

	[Fact]
	public void EscapeLoadsIntro() {
		Frame("key Escape");
		Assert.Equal("intro", Application.loadedLevelName);
	}

	[Fact]
	public void NewGameStartsFresh() {
		foreach (var line in new[] { "click showcardbutton", "click bluecard", "click redbox", "send checkcode showrebbox", "key Escape" })
			Frame(line);
		// The flags are forced on, whatever the clicks set, so the check proves that starting a
		// game clears them.
		keyfound = codefound = itemfound = true;
		Frame("click startbutton");
		Assert.Equal((0f, 0f, "", false, false, false, false, false), (At("Main Camera").x, camx, itemClicked,
			keyfound, codefound, itemfound, cardadded, boxopen));
	}

	[Fact]
	public void CardGoesToBarAndIsSelected() {
		Frame("click showcardbutton");
		// The card must be a direct child of buttonholder, since Transform.Find looks only one
		// level down.
		Assert.Equal(new Vector3(0.4f, -3.7f, depth), GameObject.Find("buttonholder").transform.Find("bluecard").position);
		Assert.Null(GameObject.Find("showcardbutton"));
		Assert.Equal("boing", AudioSource.played.Last());
		Frame("click bluecard");
		Assert.Equal(new Vector3(0.4f, -3.7f, -5), At("tint"));
		Assert.Equal("bluecard", itemClicked);
		Assert.Equal("woosh", AudioSource.played.Last());
	}

	[Fact]
	public void RedBoxTakesSelectedCardOnly() {
		Frame("click showcardbutton");
		// Clicking the box before the card is selected leaves the card and the camera as they
		// were.
		Frame("click redbox");
		Assert.NotNull(GameObject.Find("bluecard"));
		Assert.Equal(0, At("Main Camera").x);
		Frame("click bluecard");
		Frame("click redbox");
		// The camera and the bar must both reach x -52 while the tint stays at x 9.
		Assert.Equal((-52f, -52f, 9f), (At("Main Camera").x, At("buttonholder").x, At("tint").x));
		Assert.True(cardadded);
		Assert.Null(GameObject.Find("bluecard") ?? GameObject.Find("redbox"));
		Assert.Equal("", itemClicked);
		Assert.Equal("perplex", AudioSource.played.Last());
	}

	[Theory]
	[InlineData("suitcase", 10, -2)]
	[InlineData("suitcase2", 20, -2)]
	[InlineData("imagine", -19.6f, -1)]
	public void CloseUpMovesCameraAndBar(string name, float x, float barZ) {
		// imagine is clicked first so camx holds -19.6; the second close-up must leave camx alone
		// and take the bar along at y -6 with its own z.
		Frame("click imagine");
		Frame("click " + name);
		Assert.Equal(-19.6f, camx);
		Assert.Equal(new Vector3(x, 0, -10), At("Main Camera"));
		Assert.Equal(new Vector3(x, -6, barZ), At("buttonholder"));
		Assert.Equal("woosh", AudioSource.played.Last());
	}

	[Theory]
	[InlineData("showsuitcase", "keyfound", "opensuitcase(Clone)", 10)]
	[InlineData("showsuitcase2", "itemfound", "opensuitcase2(Clone)", 20)]
	[InlineData("showlocker", "codefound", "openlocker(Clone)", -19.7f)]
	public void OpeningStopsOnceFound(string method, string flag, string opened, float x) {
		Frame("send checkcode " + method);
		Assert.Equal(new Vector3(x, 0, -1), At(opened));
		Assert.Equal("perplex", AudioSource.played.Last());
		Load("game");
		// Set by name after Load, because loading the game clears these flags; with the flag set,
		// the same send must open nothing.
		typeof(StaticVariables).GetField(flag).SetValue(null, true);
		Frame("send checkcode " + method);
		Assert.Null(GameObject.Find(opened));
	}

	[Fact]
	public void RedBoxOpensOnce() {
		Frame("send checkcode showrebbox");
		// Sending twice must still leave exactly one open box and one key, which Single checks.
		Frame("send checkcode showrebbox");
		Assert.Null(GameObject.Find("redboxbig2"));
		Assert.Equal(new Vector3(-53.03f, 0, -2), GameObject.scene.Single(g => g.name == "redboxopen(Clone)").transform.position);
		Assert.Equal(new Vector3(-52, -0.83f, -3), GameObject.scene.Single(g => g.name == "doorkey(Clone)").transform.position);
		Assert.Equal("perplex", AudioSource.played.Last());
	}
}

public class QuitsceneTests {
	public QuitsceneTests() {
		Load("quitscene");
	}

	[Fact]
	public void PlayAgainLoadsIntro() {
		Frame("click playagain");
		Assert.Equal("intro", Application.loadedLevelName);
	}

	[Fact]
	public void QuitEndsTheHost() {
		Assert.False(Frame("click quit"));
		// Neither Frame nor Load clears quitting, so without this every later Frame would return
		// false.
		Application.quitting = false;
	}
}
