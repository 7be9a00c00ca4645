// The shared puzzle state. Static, so it outlives a scene load; checkcodeScript.Start resets it
// for each game, all but sound and depth.
public static class StaticVariables {

	public static float camx;
	public static string itemClicked = string.Empty;
	public static bool keyfound;
	public static bool codefound;
	public static bool itemfound;
	public static bool cardadded;
	public static bool boxopen;
	public static bool sound = true; // set by the sound buttons on the start screen
	public static int depth = -3; // z of an item in the bar: between the bar and the tint
}
