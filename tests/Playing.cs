using System.IO;
using UnityEngine;
using Xunit;

// The engine is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts a game through play's scenes from empty PlayerPrefs and drives it with the player's commands.
public abstract class Playing {

	protected Host host;
	protected readonly StringWriter screen = new StringWriter();

	/// <summary>
	/// xUnit builds a new instance for each test, so every test starts with empty prefs and cleared
	/// statics.
	/// </summary>
	protected Playing()
	{
		PlayerPrefs.DeleteAll();
		// These statics outlive a scene, so they would carry over from one test to the next.
		Hit_Body.killcounter = 0;
		Tiggerfail.fail = false;
	}

	protected void Start(string game, int level = 1) { host = new Host(game, level, screen); }

	protected void Do(params string[] commands)
	{
		foreach (var command in commands) host.Do(command);
	}

	/// <summary>
	/// activeSelf ignores parents, so a child under a hidden parent still counts as shown.
	/// </summary>
	protected bool Shown(string name) { return host.Find(name).activeSelf; }

	protected string Text(string name) { return host.Find(name).GetComponent<UnityEngine.UI.Text>().text; }
}
