using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

/// <summary>
/// The start: plays Unity's part for one stage. It builds the stage's scene, runs frames until a
/// level loads, and then presses a button of the screen that loaded.
///   dotnet run --project example -- STAGE [T@X,Y ...]
/// STAGE is Game1, secondstage, stage3, stage4 or stage5; each T@X,Y presses tower button T (1 to
/// 4) and taps screen pixel X,Y, in order, as soon as the coins allow.
/// </summary>
public static class Program
{
	const int FrameCap = 100000;

	public static int Main(string[] args)
	{
		if (args.Length == 0)
		{
			Console.WriteLine("usage: dotnet run --project example -- STAGE [T@X,Y ...]");
			return 2;
		}
		Queue<string> taps = new Queue<string>(args[1..]);
		Stage.Build(args[0]);
		Stage.Make("MmediaAdListener").AddComponent<MmediaAdListener>();
		string start = Application.loadedLevelName;
		int frame = 0;
		while (Application.loadedLevelName == start && frame < FrameCap)
		{
			Engine.Step();
			frame++;
			while (taps.Count > 0 && Application.loadedLevelName == start && Place(taps.Peek(), frame)) taps.Dequeue();
			if (frame % 1000 == 0) Console.WriteLine("frame " + frame + ": lives " + Stage.Label("HPlabel") + ", coins " + Stage.Label("coinlabel") + ", wave " + Stage.Label("wavelabel"));
		}
		if (Application.loadedLevelName == start)
		{
			Console.WriteLine("no level loaded in " + FrameCap + " frames");
			return 1;
		}
		Console.WriteLine("frame " + frame + ": level \"" + Application.loadedLevelName + "\" loaded");
		if (Application.loadedLevelName == "overgame")
		{
			overbutton screen = Stage.Make("overbutton").AddComponent<overbutton>();
			Engine.Step();
			Console.WriteLine("pressing title");
			screen.title();
		}
		else if (Application.loadedLevelName == "clear")
		{
			buttontouch screen = Stage.Make("buttontouch").AddComponent<buttontouch>();
			Engine.Step();
			Console.WriteLine("pressing nextst");
			screen.nextst();
		}
		Engine.Step();
		Console.WriteLine("level \"" + Application.loadedLevelName + "\" loaded");
		return 0;
	}

	/// <summary>One T@X,Y tap; true when it placed a tower.</summary>
	static bool Place(string tap, int frame)
	{
		string[] parts = tap.Split('@', ',');
		int placed = createplayer.toucount;
		Stage.Tap(int.Parse(parts[0]), float.Parse(parts[1], CultureInfo.InvariantCulture), float.Parse(parts[2], CultureInfo.InvariantCulture));
		if (createplayer.toucount == placed) return false;
		Console.WriteLine("frame " + frame + ": tower " + parts[0] + " placed at " + parts[1] + "," + parts[2] + ", coins " + playerstatus.coin);
		return true;
	}
}
