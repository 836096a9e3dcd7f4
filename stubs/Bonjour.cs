// Stand-in for the ad plug-in Bonjour, which the scripts call from the global namespace. It shows
// no ads: each call is reported, with its argument, to the engine stand-in's output.
using UnityEngine;

public static class Bonjour
{
	public static void StartAdd1(bool value) => Player.Report("ad StartAdd1(" + value + ")");
}
