using System;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in's state is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts a scene as the example builds it and drives it.</summary>
public abstract class Game
{
	protected Game(string level)
	{
		dontdisscript.sound = true;
		Scenes.Start(level);
	}

	protected static void Frames(int n)
	{
		for (int i = 0; i < n; i++) Player.Frame();
	}

	/// <summary>Runs frames until the condition holds, at most ten thousand.</summary>
	protected static void Until(Func<bool> done)
	{
		for (int i = 0; i < 10000 && !done(); i++) Player.Frame();
		Assert.True(done());
	}

	protected static GameObject One(string name) => Player.Find(name).Single();

	protected static bool Drew(string start) => Player.Drawn.Any(d => d.StartsWith(start));

	protected static int Heard(string clip) => Player.Log.Count(l => l == "sound " + clip);
}
