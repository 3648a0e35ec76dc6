// Stand-in for the Unity player, which is not on this machine: it builds the game's scenes from the
// list below, runs the engine's frame loop on a game clock, and plays from commands typed on
// standard input. Nothing is drawn; the screen is printed as text.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class UnityPlayer
{
	const double FrameSeconds = 0.02;

	/// <summary>Each scene's objects: the script, then the parts that it uses.</summary>
	static readonly Dictionary<string, Type[][]> Scenes = new Dictionary<string, Type[][]>
	{
		["startScene"] = new[] { new[] { typeof(startscenebuttons) } },
		["howto"] = new[] { new[] { typeof(howto), typeof(GUIText) }, new[] { typeof(buttonhowto) } },
		["selectbattingorbowling"] = new[] { new[] { typeof(batorbowl) } },
		["sceneplay"] = new[]
		{
			new[] { typeof(GameManager) },
			new[] { typeof(Score), typeof(GUIText) },
			new[] { typeof(scoreplayer), typeof(GUIText) },
			new[] { typeof(scoreDevice), typeof(GUIText) },
			new[] { typeof(batting), typeof(GUITexture) },
			new[] { typeof(computer), typeof(Animator) },
			new[] { typeof(player), typeof(Animator) },
			new[] { typeof(PressFiveIndicator), typeof(Renderer) },
			new[] { typeof(RunButtonZero), typeof(GUITexture) },
			new[] { typeof(RunButtonOne), typeof(GUITexture) },
			new[] { typeof(RunButtonTwo), typeof(GUITexture) },
			new[] { typeof(RunButtonThree), typeof(GUITexture) },
			new[] { typeof(RunButtonFour), typeof(GUITexture) },
			new[] { typeof(RunButtonSix), typeof(GUITexture) },
			new[] { typeof(btnExit), typeof(GUITexture) },
		},
		["ScoreScene"] = new[] { new[] { typeof(winner), typeof(GUIText) }, new[] { typeof(detailedScore), typeof(GUIText) }, new[] { typeof(finalbuttons) } },
		["sceneExit"] = new[] { new[] { typeof(exitceneButtons) }, new[] { typeof(StartAppBackPlugin) } },
	};

	static readonly Dictionary<Type, string> Tags = new Dictionary<Type, string>
	{
		[typeof(GameManager)] = "GameController",
		[typeof(player)] = "Player",
	};

	/// <summary>The name of the scene now loaded.</summary>
	public static string Scene { get; private set; }

	/// <summary>True once the game has called Application.Quit.</summary>
	public static bool Ended { get { return Application.quit; } }

	public static void Main()
	{
		Begin();
		Console.WriteLine(ScreenText());
		string line;
		while (!Ended && (line = Console.ReadLine()) != null)
		{
			Console.WriteLine(Command(line));
		}
	}

	/// <summary>Loads the first scene and plays it for 2 s.</summary>
	public static void Begin()
	{
		Application.quit = false;
		Input.back = false;
		GUI.tapped = null;
		Load("startScene");
		Play(2);
	}

	/// <summary>Runs one typed command, plays on for 2 s and returns the screen, or one line that
	/// says why the command was not run.</summary>
	public static string Command(string line)
	{
		string refusal = Apply(line);
		if (refusal != null)
		{
			return refusal;
		}
		Play(2);
		return Ended ? "the game has ended" : ScreenText();
	}

	/// <summary>Takes a tap or the back key for the next frame; null, or why the line is refused.</summary>
	public static string Apply(string line)
	{
		string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 2 && words[0] == "tap")
		{
			if (!GUI.drawn.Contains(words[1]))
			{
				return "no button " + words[1] + " is drawn";
			}
			GUI.tapped = words[1];
		}
		else if (words.Length == 1 && words[0] == "back")
		{
			Input.back = true;
		}
		else
		{
			return "unknown command: " + line.Trim() + " (tap NAME or back)";
		}
		return null;
	}

	/// <summary>Plays frames for this many seconds of game time, or until the game quits.</summary>
	public static void Play(double seconds)
	{
		for (int frames = (int)Math.Round(seconds / FrameSeconds); frames > 0 && !Ended; frames--)
		{
			Frame();
		}
	}

	static void Frame()
	{
		List<MonoBehaviour> scripts = GameObject.scene.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
		foreach (MonoBehaviour script in scripts.Where(s => !s.started))
		{
			script.started = true;
			Call(script, "Start");
		}
		scripts.ForEach(s => Call(s, "FixedUpdate"));
		scripts.ForEach(s => Call(s, "Update"));
		foreach (Coroutine coroutine in MonoBehaviour.coroutines.ToList())
		{
			if (coroutine.resumeAt <= MonoBehaviour.time + 1e-6 && !coroutine.Step())
			{
				MonoBehaviour.coroutines.Remove(coroutine);
			}
		}
		GUI.drawn.Clear();
		scripts.ForEach(s => Call(s, "OnGUI"));
		GUI.tapped = null;
		Input.back = false;
		if (Application.levelToLoad != null)
		{
			Load(Application.levelToLoad);
		}
		MonoBehaviour.time += FrameSeconds;
	}

	/// <summary>Calls a script's message by name, whatever its access, as Unity does.</summary>
	static void Call(MonoBehaviour script, string message)
	{
		MethodInfo method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
		if (method != null)
		{
			method.Invoke(script, null);
		}
	}

	/// <summary>Drops the scene now loaded with its coroutines and creates the named one; each
	/// public texture of a script gets a blank placeholder named after its field.</summary>
	static void Load(string name)
	{
		Scene = name;
		Application.levelToLoad = null;
		MonoBehaviour.coroutines.Clear();
		GameObject.scene.Clear();
		foreach (Type[] parts in Scenes[name])
		{
			var gameObject = new GameObject { name = parts[0].Name, tag = Tags.GetValueOrDefault(parts[0]) };
			foreach (Type part in parts.Prepend(typeof(Transform)))
			{
				var component = (Component)Activator.CreateInstance(part);
				component.gameObject = gameObject;
				gameObject.components.Add(component);
			}
			foreach (FieldInfo field in parts[0].GetFields(BindingFlags.Instance | BindingFlags.Public).Where(f => f.FieldType == typeof(Texture2D)))
			{
				// The script stands after the Transform.
				field.SetValue(gameObject.components[1], new Texture2D { name = field.Name });
			}
			GameObject.scene.Add(gameObject);
		}
	}

	/// <summary>The scene's name, each part's state by object name, and the buttons drawn.</summary>
	public static string ScreenText()
	{
		var lines = new List<string> { "[" + Scene + "]" };
		foreach (GameObject gameObject in GameObject.scene)
		{
			foreach (Component part in gameObject.components)
			{
				string state =
					part is GUIText text ? text.text :
					part is GUITexture texture ? texture.texture?.name ?? "no texture" :
					part is Animator animator ? animator.lastTrigger ?? "no trigger" :
					part is Renderer renderer ? (renderer.enabled ? "shown" : "hidden") : null;
				if (state != null)
				{
					lines.Add(gameObject.name + ": " + state.Replace("\n", "\n    "));
				}
			}
		}
		lines.Add("buttons: " + string.Join(" ", GUI.drawn));
		return string.Join(Environment.NewLine, lines);
	}
}
