using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// The host's part that Unity plays: loads a scene, runs its frames, passes the player's commands on and shows the screen.
public class Host {

	const float FrameLength = 0.02f;
	readonly string game;
	readonly TextWriter screen;
	public bool ended;

	public Host(string game, int level, TextWriter screen)
	{
		this.game = game;
		this.screen = screen;
		Time.timeScale = 1f;
		Engine.quit = false;
		Load(level);
	}

	public GameObject Find(string name)
	{
		return Engine.objects.FirstOrDefault(go => go.name == name);
	}

	void Load(int level)
	{
		Engine.Load(level);
		if (!Scenes.Build(game, level))
		{
			End("level " + level + " is not in this code");
			return;
		}
		Engine.Frame(FrameLength);
		Show();
		AfterFrame();
	}

	// A scene that a script asked for is loaded after the frame; by name only MenuEnvironment, scene 1, is asked for.
	void AfterFrame()
	{
		if (Engine.quit) End("quit");
		else if (Engine.requestedScene != null) Load(Engine.requestedScene is int level ? level : 1);
	}

	void End(string why)
	{
		screen.WriteLine(why);
		ended = true;
	}

	void Run(int frames)
	{
		for (int i = 0; i < frames && !ended; i++)
		{
			Engine.Frame(FrameLength);
			AfterFrame();
		}
	}

	// One command of the player's: a click, set, destroy or wait; then the screen.
	public void Do(string command)
	{
		var words = command.Split(' ');
		if (words[0] == "wait") Run((int)Math.Round(float.Parse(words[1], CultureInfo.InvariantCulture) / FrameLength));
		else
		{
			if (words[0] == "set" && words[1].Contains('.')) Set(null, words[1], words[2]);
			else if (words[0] == "set") Set(Find(words[1]).components.First(c => c.GetType().Name == words[2].Split('.')[0]), words[2], string.Join(" ", words.Skip(3)));
			else if (words[0] == "destroy") UnityEngine.Object.Destroy(Find(words[1]));
			else Click(command);
			Run(1);
		}
		if (!ended) Show();
	}

	// Sets a component's field or property, or with no component a script class's static field, as the inspector does.
	static void Set(Component component, string classAndMember, string value)
	{
		var names = classAndMember.Split('.');
		var type = component != null ? component.GetType() : typeof(Gameplay).Assembly.GetType(names[0]);
		var flags = BindingFlags.Public | BindingFlags.NonPublic | (component != null ? BindingFlags.Instance : BindingFlags.Static);
		var field = type.GetField(names[1], flags);
		var property = type.GetProperty(names[1], flags);
		var converted = Convert.ChangeType(value, field != null ? field.FieldType : property.PropertyType, CultureInfo.InvariantCulture);
		if (field != null) field.SetValue(component, converted);
		else property.SetValue(component, converted);
	}

	// The Button of that name, else the public handler of that name on a script of the scene.
	void Click(string name)
	{
		var button = Find(name)?.GetComponent<Button>();
		if (button != null)
		{
			button.onClick.Invoke();
			return;
		}
		var handler = Engine.objects.SelectMany(go => go.components.OfType<MonoBehaviour>())
			.Select(s => (script: s, method: s.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, Type.EmptyTypes)))
			.FirstOrDefault(h => h.method != null);
		if (handler.method == null) screen.WriteLine("no button or handler " + name);
		else handler.method.Invoke(handler.script, null);
	}

	// The loaded level, each object shown with its pages, with its position, turn, text, fill and switched-off behaviours, and the GUI labels.
	void Show()
	{
		screen.WriteLine("level " + Engine.loadedLevel);
		foreach (var go in Engine.objects.Where(o => o.activeInHierarchy))
		{
			var line = "  " + go.name;
			if (!go.transform.position.Equals(default(Vector3))) line += " " + go.transform.position;
			var turn = go.transform.eulerAngles;
			if (!turn.Equals(default(Vector3))) line += " turned " + turn;
			var text = go.GetComponent<Text>();
			if (text != null) line += " \"" + text.text + "\"";
			var image = go.GetComponent<Image>();
			if (image != null && image.fillAmount < 1) line += " fill " + image.fillAmount.ToString("0.###", CultureInfo.InvariantCulture);
			var off = go.components.OfType<Behaviour>().Where(b => !b.enabled).Select(b => b.GetType().Name).ToList();
			if (off.Count > 0) line += " off: " + string.Join(", ", off);
			screen.WriteLine(line);
		}
		if (Engine.labels.Count > 0) screen.WriteLine("  GUI: " + string.Join(" | ", Engine.labels));
	}
}
