using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine and the scripts keep static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test builds its own objects; afterwards all of them go, as on a level load.</summary>
public abstract class Scene : IDisposable
{
	public void Dispose()
	{
		GameObject kept = GameObject.Find("MmediaAdListener");
		if (kept != null) UnityEngine.Object.Destroy(kept);
		Application.LoadLevel("");
		Engine.Step();
	}

	protected static GameObject Find(string name)
	{
		return GameObject.Find(name);
	}

	protected static void Steps(int frames)
	{
		for (int i = 0; i < frames; i++) Engine.Step();
	}

	/// <summary>Runs frames until done holds; the number of frames it took, at most max.</summary>
	protected static int Until(Func<bool> done, int max)
	{
		int frames = 0;
		for (; !done(); frames++)
		{
			Assert.True(frames < max, "not done within " + max + " frames");
			Engine.Step();
		}
		return frames;
	}

	/// <summary>The level that loads at the end of the frame in which the button is pressed.</summary>
	protected static string Press(Action button)
	{
		button();
		Engine.Step();
		return Application.loadedLevelName;
	}

	/// <summary>What Debug.Log printed while act ran.</summary>
	protected static string Log(Action act)
	{
		TextWriter before = Console.Out;
		StringWriter log = new StringWriter();
		Console.SetOut(log);
		try { act(); }
		finally { Console.SetOut(before); }
		return log.ToString();
	}
}
