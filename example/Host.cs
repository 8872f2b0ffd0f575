// The engine's host part, for a console: builds each scene's objects, runs frames of 0.05 s and
// passes the player's clicks, keys and contacts on. One command a line on standard input.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Object = UnityEngine.Object;

/// <summary>
/// Host
/// </summary>
public static class Host {

	/// <summary>
	/// Set through Application.quitting; Main stops reading and Run stops stepping frames once it
	/// is true.
	/// </summary>
	public static bool quit;

	static Host()
	{
		// Scene index as Load takes it: 0 is Splash, 1 to 10 the levels, 11 MainMenu, 12
		// LevelsScene.
		SceneManager.buildList = new[] { "Splash", "Level1", "Level2", "Level3", "Level4", "Level5",
			"Level6", "Level7", "Level8", "Level9", "Level10", "MainMenu", "LevelsScene" };
		SceneManager.builder = Build;
		Application.quitting += () => quit = true;
	}

	public static void Main()
	{
		Load(0);
		string line;
		// Ends on a quit request, at the end of input, or on a line reading quit.
		while (!quit && (line = Console.ReadLine()) != null && line.Trim() != "quit")
			Run(line);
	}

	public static void Load(int index)
	{
		// LoadLevel only records the scene; the zero-time frame builds it at its end, and the
		// second frame gives it Awake, Start and a first Update.
		Application.LoadLevel(index);
		SceneManager.Frame(0);
		SceneManager.Frame(0.05f);
	}

	/// <summary>
	/// Runs one command, then at least one frame.
	/// </summary>
	public static void Run(string line)
	{
		// A blank line gives no words, so the switch sees null and reports an unknown command.
		var w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		var arg = w.Length > 1 ? w[1] : "";
		var frames = 1;
		KeyCode key;
		float seconds;
		switch (w.FirstOrDefault())
		{
			case "click":
				// First active behaviour, in creation order, whose own class declares a public
				// parameterless method of that name; inherited methods are skipped.
				var target = Object.FindObjectsOfType<MonoBehaviour>()
					.Select(b => (b, m: b.GetType().GetMethod(arg, Type.EmptyTypes)))
					.FirstOrDefault(t => t.m != null && t.m.DeclaringType == t.b.GetType());
				if (target.m == null)
					Console.WriteLine("no button for " + arg);
				else
					target.m.Invoke(target.b, null);
				break;
			case "key":
				// The key is down only during the frame this command then runs.
				if (Enum.TryParse(arg, out key))
					Input.Press(key);
				else
					Console.WriteLine("no key " + arg);
				break;
			case "wait":
				// Frames of 0.05 s: wait 6 gives 120, wait 0.01 rounds to 0 and is raised to 1; an
				// unparsed number leaves one frame.
				if (float.TryParse(arg, out seconds))
					frames = Math.Max(1, (int)Math.Round(seconds / 0.05f));
				break;
			case "enter":
			case "exit":
				var player = Object.FindObjectsOfType<PlayerScript>().FirstOrDefault();
				// The first active object with the tag stands for the trigger; its Collider,
				// possibly null, goes to the player's trigger method.
				var trigger = GameObject.FindGameObjectWithTag(arg);
				if (player == null || trigger == null)
					Console.WriteLine("no trigger tagged " + arg);
				else
					player.gameObject.SendMessage(w[0] == "enter" ? "OnTriggerEnter" : "OnTriggerExit", trigger.GetComponent<Collider>());
				break;
			case "move":
				var obj = GameObject.Find(arg);
				// A coordinate that is not a number makes float.Parse throw out of Run.
				if (obj == null || w.Length < 5)
					Console.WriteLine("no object " + arg);
				else
					obj.transform.position = new Vector3(float.Parse(w[2]), float.Parse(w[3]), float.Parse(w[4]));
				break;
			default:
				Console.WriteLine("unknown command " + line);
				break;
		}
		for (int i = 0; i < frames && !quit; i++)
			SceneManager.Frame(0.05f);
	}

	static GameObject Make(string name, bool active = true, GameObject parent = null)
	{
		var g = new GameObject(name);
		// Output is muted during Build, so hiding a new object prints nothing.
		g.SetActive(active);
		if (parent != null)
			g.transform.parent = parent.transform;
		return g;
	}

	static GameObject Loading(GameObject parent)
	{
		var loading = Make("Loading", false, parent);
		loading.AddComponent<LoadingTextScript>().Numbers = Make("Numbers", true, loading).AddComponent<Text>();
		return loading;
	}

	/// <summary>
	/// Each scene holds only what its scripts look up by name or tag, or are wired to.
	/// </summary>
	static void Build(string scene)
	{
		if (scene == "Splash")
		{
			Make("Splash").AddComponent<Splash>().CharactersLogoImage = Make("CharactersLogoImage", false);
			return;
		}
		// Every scene but Splash has ButtonSound.
		Make("ButtonSound").AddComponent<AudioSource>();
		if (scene == "MainMenu")
		{
			var menu = Make("MainMenu").AddComponent<MainMenu>();
			menu.SoundOnBtn = Make("SoundOnBtn");
			menu.SoundOffBtn = Make("SoundOffBtn");
			return;
		}
		var canvas = Make("Canvas");
		if (scene == "LevelsScene")
		{
			var list = Make("LevelsSceneScript").AddComponent<LevelsSceneScript>();
			// Ten buttons, Level1 to Level10, start locked: not interactable, animator off, lock
			// image on.
			list.levels = Enumerable.Range(1, 10).Select(i => {
				var button = Make("Level" + i, true, canvas);
				button.AddComponent<Button>().interactable = false;
				button.AddComponent<Animator>().enabled = false;
				Make("Lock", true, button).AddComponent<Image>();
				return button;
			}).ToArray();
			list.Loading = Loading(canvas);
			return;
		}
		foreach (var sound in new[] { "StartingSound", "GamePlay", "CompleteSound", "DoorSound" })
			Make(sound).AddComponent<AudioSource>();
		var states = canvas.AddComponent<GameStates>();
		states.LevelCompPanel = Make("LevelCompPanel", false, canvas);
		states.LevelFailPanel = Make("LevelFailPanel", false, canvas);
		states.powerUpPrefab = Make("PowerUp", true, canvas);
		var buttons = canvas.AddComponent<GamePlayButtons>();
		buttons.ObjectivePanel = Make("ObjectivePanel", false, canvas);
		buttons.PausePanel = Make("PausePanel", false, canvas);
		buttons.Loading = Loading(canvas);

		var player = Make("Player");
		player.AddComponent<Rigidbody>();
		var p = player.AddComponent<PlayerScript>();
		var neighbour = Make("Neighbour");
		// The player stays at the origin, so the neighbour starts 30 units away, twice the
		// distance at which the tests expect the red warning.
		neighbour.transform.position = new Vector3(30, 0, 0);
		neighbour.AddComponent<Animation>();
		p.Neighbour = neighbour.transform;
		p.PlayerCam = Make("PlayerCam");
		p.NeighbourCam = Make("NeighbourCam", false);
		p.L10Cam = Make("L10Cam", false);
		p.Scary = new AnimationClip { name = "Scary" };
		p.DoorBtn = Make("DoorBtn", false, canvas);
		p.Particles = Make("Particles", false);
		p.FailSound = Make("FailSound", false);
		p.ScratchImage = Make("ScratchImage", false, canvas);
		p.redImage = Make("RedImage", true, canvas).AddComponent<Image>();
		p.greenImage = Make("GreenImage", true, canvas).AddComponent<Image>();
		p.CaughtDistance = 2;
		Make("AI").tag = "AIFinal";
		Make("Waypoint Route");

		var doors = Make("Doors").AddComponent<DoorScript>();
		doors.DoorBtn = p.DoorBtn;
		// Each public GameObject field but DoorBtn gets a door of the same name and a zone tagged
		// D plus the name after four characters: field Door9 gives Door9 and a zone tagged D9.
		foreach (var field in typeof(DoorScript).GetFields().Where(f => f.FieldType == typeof(GameObject) && f.Name != "DoorBtn"))
		{
			var door = Make(field.Name);
			door.AddComponent<Animator>();
			field.SetValue(doors, door);
			var zone = Make("Zone" + field.Name.Substring(4));
			zone.tag = "D" + field.Name.Substring(4);
			zone.AddComponent<Collider>();
		}
		var goal = Make("Goal");
		goal.tag = scene == "Level10" ? "TargetL10" : "Target";
		goal.AddComponent<Collider>();

		Make("Tyre").AddComponent<RotateTyre>().rotation = new Vector3(0, 0, 5);
		var spawner = Make("EnvironmentSpawner");
		spawner.transform.position = new Vector3(0, 0, 40);
		// A hidden template; the tests expect Environment(Clone) at the spawner's position.
		spawner.AddComponent<EnvironmentInstantiate>().Environment = Make("Environment", false);
	}
}
