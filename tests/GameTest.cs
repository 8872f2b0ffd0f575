using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test reads what the game wrote from its own start, through the example's host.
/// </summary>
public abstract class GameTest
{
	readonly StringWriter written = new StringWriter();

	protected GameTest()
	{
		Console.SetOut(written);
		Time.timeScale = 1;
		AudioListener.volume = 1;
		PlayerPrefs.DeleteAll();
		GameManager.Instance.Sounds = 1;
		GameManager.Instance.Door = 0;
		Host.quit = false;
	}

	protected string Log
	{
		get { return written.ToString(); }
	}

	protected void Run(params string[] commands)
	{
		foreach (var command in commands)
			Host.Run(command);
	}

	protected int Count(string line)
	{
		return Log.Split('\n').Count(l => l.TrimEnd() == line);
	}
}
