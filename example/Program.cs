// The example: plays the host's part. It starts the scene named on the command line (default
// guiscene), then reads one command a line from standard input (see README.md) and prints what
// the game reports, until the input ends or the game quits.
using System;
using System.Globalization;
using UnityEngine;

public static class Program
{
	public static void Main(string[] args)
	{
		Player.Output = Console.WriteLine;
		Scenes.Start(args.Length > 0 ? string.Join(" ", args) : "guiscene");
		string line;
		while (!Player.Quitting && (line = Console.ReadLine()) != null)
		{
			var a = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (a.Length == 0) continue;
			switch (a[0])
			{
				case "frames": for (int i = int.Parse(a[1]); i > 0 && !Player.Quitting; i--) Player.Frame(); break;
				case "tap": Player.Tap(F(a[1]), F(a[2])); break;
				case "mouse": Player.Mouse(F(a[1]), F(a[2])); break;
				case "key": Player.Key(a[1], true); break;
				case "release": Player.Key(a[1], false); break;
				case "axis": Player.Axis(a[1], F(a[2])); break;
				case "tilt": Player.Tilt(F(a[1]), F(a[2]), F(a[3])); break;
				case "pause": Player.Pause(); break;
				case "show": foreach (var d in Player.Drawn) Console.WriteLine(d); break;
				case "where": foreach (var s in Scenes.Where(line.Trim().Substring(5).Trim())) Console.WriteLine(s); break;
				default: Console.WriteLine("unknown command: " + line); break;
			}
		}
	}

	static float F(string s) => float.Parse(s, CultureInfo.InvariantCulture);
}
