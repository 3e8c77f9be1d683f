// The host's part that Unity's scene would play: builds the objects the scripts in src/ look for,
// attaches the scripts named on the command line, runs one frame, then runs frames on the commands
// read from standard input (see README.md).
using System;
using System.Globalization;
using System.IO;
using UnityEngine;

public static class Program {

	static readonly string[] names = {
		"Back", "Continue", "Logo", "WelcomeBtn", "IndustryBtn", "CustomersBtn", "VideosBtn", "HelpBtn",
		"ALM", "Customers", "WELTADOR map", "Oil and Gas", "CustomerBase", "Oil & Gas", "Test1", "Test2", "Test3",
		"Budget", "Concurrent", "OilGas", "PDC", "PP", "Risk", "Subcontracting", "Videos"
	};
	static readonly string[] customers = { "Agility", "BGR", "Colfax", "Hamworthy", "Heerema", "NCA", "Seadrill", "SMD", "Sorco", "STX" };
	static readonly string[] borders = { "top", "bottom", "left", "right" };
	static readonly Vector3[] edgePositions = { new Vector3(0, 0, 4), new Vector3(0, 0, -4), new Vector3(-6.8f, 0, 0), new Vector3(6.8f, 0, 0) };

	public static void Main (string[] args) {
		Run(args, Console.In);
	}

	public static void Run (string[] scripts, TextReader input) {
		Build(scripts);
		Player.Frame();
		string line;
		while (!Player.quit && (line = input.ReadLine()) != null)
			Command(line);
	}

	/// <summary>
	/// Boxes on a grid inside the first view of the camera, the customers' blurbs under Customers
	/// and Vid1..Vid7 under Videos, and the four edges just outside the view.
	/// </summary>
	public static void Build (string[] scripts) {
		Player.objects.Clear();
		Player.quit = false;
		GameObject camera = new GameObject("Main Camera");
		camera.tag = "MainCamera";
		camera.AddComponent<Camera>();
		camera.transform.position = new Vector3(0, 6, 0);
		int cell = 0;
		foreach (string name in names)
			Box(name, Cell(cell++), null);
		foreach (string customer in customers)
			Box(customer, Cell(cell++), null);
		for (int i = 1; i <= 10; i++)
			Box("Cube_" + i, Cell(cell++), null);
		foreach (string customer in customers)
			Box(customer + "_Blurb", Cell(cell++), GameObject.Find("Customers").transform);
		for (int i = 1; i <= 7; i++)
			Box("Vid" + i, Cell(cell++), GameObject.Find("Videos").transform);
		GameObject navigationRoot = new GameObject("NavRoot");
		GameObject holder = new GameObject("Scripts");
		holder.AddComponent<Animation>();
		GameObject[] edges = new GameObject[4];
		for (int i = 0; i < 4; i++) {
			edges[i] = Box(char.ToUpper(borders[i][0]) + borders[i].Substring(1) + "Edge", edgePositions[i], null);
			edges[i].AddComponent<Renderer>();
		}
		foreach (string script in scripts) {
			Type type = typeof(PinchZoom).Assembly.GetType(script, true);
			if (type == typeof(PinchZoom))
				camera.AddComponent(type);
			else if (type == typeof(EdgeVisible))
				for (int i = 0; i < 4; i++)
					((EdgeVisible)edges[i].AddComponent(type)).borderType = borders[i];
			else {
				// What the inspector would give: a blank placeholder texture, and NavBar's root.
				Component component = holder.AddComponent(type);
				type.GetField("btnTexture")?.SetValue(component, new Texture());
				type.GetField("navigationRoot")?.SetValue(component, navigationRoot);
			}
		}
	}

	static Vector3 Cell (int cell) {
		return new Vector3(-5.25f + 1.5f * (cell / 8), 0, 3 - 0.85f * (cell % 8));
	}

	static GameObject Box (string name, Vector3 position, Transform parent) {
		GameObject box = new GameObject(name);
		box.transform.position = position;
		box.transform.parent = parent;
		box.AddComponent<BoxCollider>().size = new Vector3(1, 0.1f, 0.5f);
		return box;
	}

	/// <summary>
	/// tap NAME, tap X Y, pinch FROM TO and drag DX DY run a frame; show NAME prints where NAME is.
	/// </summary>
	public static void Command (string line) {
		string[] words = line.Trim().Split(' ');
		string name = line.Trim().Substring(words[0].Length).Trim();
		float a = 0, b = 0;
		bool numbers = words.Length == 3 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out a)
			&& float.TryParse(words[2], NumberStyles.Float, CultureInfo.InvariantCulture, out b);
		GameObject named = Player.objects.Find(o => o.name == name);
		switch (words[0]) {
		case "tap" when numbers:
			Input.mousePosition = new Vector3(a, b, 0);
			Input.mouseDown = true;
			break;
		case "tap" when named:
			Input.mousePosition = Camera.main.WorldToScreenPoint(named.transform.position);
			Input.mouseDown = true;
			break;
		case "show" when named:
			Vector3 p = named.transform.position;
			Console.WriteLine(string.Join(" ", name, Number(p.x), Number(p.y), Number(p.z), named.activeInHierarchy ? "active" : "inactive"));
			return;
		case "pinch" when numbers:
			Input.touches = Fingers(TouchPhase.Began, a);
			Player.Frame();
			Input.touches = Fingers(TouchPhase.Moved, b);
			break;
		case "drag" when numbers:
			Input.touches = new[] { new Touch { phase = TouchPhase.Moved, position = new Vector2(960, 540), deltaPosition = new Vector2(a, b) } };
			break;
		default:
			Console.WriteLine("not understood: " + line);
			return;
		}
		Player.Frame();
	}

	static Touch[] Fingers (TouchPhase phase, float apart) {
		return new[] {
			new Touch { phase = phase, position = new Vector2(960 - apart / 2, 540) },
			new Touch { phase = phase, position = new Vector2(960 + apart / 2, 540) }
		};
	}

	static string Number (float value) {
		return value.ToString("0.###", CultureInfo.InvariantCulture);
	}
}
