// The example's scene builders, one per level name, used at start and by LoadLevel. Each creates
// the objects that a scene's scripts need and sets their fields as the level file would; the art
// and sound are blank placeholders named after the fields they fill.
using System.Collections.Generic;
using UnityEngine;

public static class Scenes
{
	/// <summary>A fresh engine with the builders, at the level named.</summary>
	public static void Start(string level)
	{
		Player.Reset();
		Player.Builders["guiscene"] = Menu;
		Player.Builders["cube Runner1"] = Level;
		Player.Builders["drums"] = Drums;
		Player.Builders["sandbox"] = Sandbox;
		Player.LoadLevel(level);
	}

	/// <summary>NAME X Y Z RX RY RZ for each active object of that name.</summary>
	public static IEnumerable<string> Where(string name)
	{
		foreach (var go in Player.Find(name))
		{
			Vector3 p = go.transform.position, e = go.transform.eulerAngles;
			yield return name + " " + Player.Number(p.x) + " " + Player.Number(p.y) + " " + Player.Number(p.z)
				+ " " + Angle(e.x) + " " + Angle(e.y) + " " + Angle(e.z);
		}
	}

	static string Angle(float a) => Player.Number(a >= 359.95f ? 0 : a);

	/// <summary>Adds the component; its empty Texture, AudioClip and Font fields get blank placeholders
	/// named after the field, its GUIStyle fields a plain GUIStyle, as Unity's serializer gives one.</summary>
	static T Add<T>(GameObject go) where T : Component, new()
	{
		var c = go.AddComponent<T>();
		foreach (var f in typeof(T).GetFields())
		{
			if (f.GetValue(c) != null) continue;
			if (f.FieldType == typeof(Texture)) f.SetValue(c, new Texture { name = f.Name });
			if (f.FieldType == typeof(AudioClip)) f.SetValue(c, new AudioClip { name = f.Name });
			if (f.FieldType == typeof(Font)) f.SetValue(c, new Font { name = f.Name });
			if (f.FieldType == typeof(GUIStyle)) f.SetValue(c, new GUIStyle());
		}
		return c;
	}

	/// <summary>guiscene: the menu, whose dontdes object keeps the sound switch across levels.</summary>
	static void Menu()
	{
		var menu = new GameObject("menu");
		menu.AddComponent<AudioSource>();
		var screen = Add<screenScript>(menu);
		screen.dontdes = new GameObject("dontdes");
		screen.dontdis = Add<dontdisscript>(screen.dontdes);
	}

	/// <summary>cube Runner1: the plane on its runway between the roadside rows, the camera behind it,
	/// the obstacle field (Clonescript) and the obstacle waves (prefebScript).</summary>
	static void Level()
	{
		var plane = Thing("plane", 0, 1, -180);
		// The plane keeps its height against its velocity: only the scripts lift and drop it.
		plane.AddComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionY;
		plane.AddComponent<Collider>().size = new Vector3(2, 1, 6);
		var fly = Add<movobjscr>(plane);
		var camera = new GameObject("camera") { tag = "MainCamera" };
		camera.transform.position = new Vector3(0, 6, -190);
		camera.AddComponent<Camera>();
		camera.AddComponent<AudioSource>();
		fly.cameras = camera;
		fly.smoothfoll = Add<SmoothFollow>(camera);
		fly.smoothfoll.target = plane.transform;
		fly.airplane = Thing("airplane", 0, 1, -180);
		fly.planecrash = Thing("planecrash", 0, 1, -180);
		fly.crashbase = Thing("crashbase", 0, 0, -180);
		fly.camr2 = Thing("camr2", 0, 3, -190);
		fly.explo1 = Thing("explo1", 0, 0, -200);
		fly.explo1.AddComponent<Rigidbody>().isKinematic = true;
		fly.pareff1 = Thing("pareff1", 0, 0, -200);
		fly.pareff2 = Thing("pareff2", 0, 0, -200);
		fly.pareff3 = Thing("pareff3", 0, 0, -200);
		fly.pareff4 = Thing("pareff4", 0, 0, -200);
		fly.objleft2 = Thing("objleft2", 0, 0, -200);
		fly.planecube = Thing("planecube", 0, 0, 1300);
		fly.planecube1 = Thing("planecube1", 0, 0, 2800);
		fly.clone = new GameObject[17];
		for (int i = 0; i < 17; i++)
		{
			fly.clone[i] = Thing("debris", 0, 0, -200);
			fly.clone[i].AddComponent<Rigidbody>().isKinematic = true;
		}
		fly.texture = new Texture[4];
		for (int i = 0; i < 4; i++) fly.texture[i] = new Texture { name = "texture" + i };

		var field = Add<Clonescript>(new GameObject("clonegeneration"));
		field.movingobj = plane;
		field.airplanescript = fly;
		fly.clonegeneration = field;
		for (int n = 1; n <= 25; n++)
		{
			typeof(Clonescript).GetField("obj" + n).SetValue(field, Obstacle("obj" + n));
			typeof(Clonescript).GetField("objarr" + n).SetValue(field, new GameObject[n == 21 ? 50 : 6]);
		}

		var waves = Add<prefebScript>(new GameObject("prefeb"));
		waves.target = plane.transform;
		foreach (var name in new[] { "cube", "capsule", "sphare", "cylinder", "newobj" })
		{
			typeof(prefebScript).GetField(name).SetValue(waves, Obstacle(name));
			typeof(prefebScript).GetField(name + "s").SetValue(waves, Obstacle(name + "s"));
		}
		waves.cube1 = new GameObject[42]; waves.sphare1 = new GameObject[42]; waves.cylinder1 = new GameObject[42]; waves.capsule1 = new GameObject[42];
		waves.cubes1 = new GameObject[42]; waves.sphares1 = new GameObject[42]; waves.cylinders1 = new GameObject[42]; waves.capsules1 = new GameObject[42];
		waves.sphere = new GameObject[32];
		waves.spheres1 = new GameObject[36];
	}

	/// <summary>A scene object with a blank renderer.</summary>
	static GameObject Thing(string name, float x, float y, float z)
	{
		var go = new GameObject(name);
		go.transform.position = new Vector3(x, y, z);
		go.AddComponent<Renderer>();
		return go;
	}

	/// <summary>An obstacle prefab: a tall box that the flying plane can hit.</summary>
	static GameObject Obstacle(string name)
	{
		var go = Player.Prefab(name);
		go.AddComponent<Collider>().size = new Vector3(2, Height, 2);
		go.AddComponent<Renderer>();
		return go;
	}

	static readonly float Height = 20;

	/// <summary>drums: the kit in front of the camera, each piece at its own point of the screen.</summary>
	static void Drums()
	{
		var camera = new GameObject("camera") { tag = "MainCamera" };
		camera.transform.position = new Vector3(0, 0, -10);
		camera.AddComponent<Camera>();
		var kit = Add<drumcsript>(new GameObject("drumkit"));
		kit.leftdrum = Piece("leftdrum", "leftdrum", 240, 450, 3);
		kit.middrum = Piece("middrum", "middrum", 480, 450, 3);
		kit.Rightdrum = Piece("Rightdrum", "rgtdrum", 720, 450, 3);
		Piece("leftcymbal", "leftcyc", 120, 180, 2);
		Piece("midleftcymbal", "midleftcyc", 300, 180, 2);
		Piece("midcymbal", "midcyc", 480, 180, 2);
		Piece("midrightcymbal", "midrgtcyc", 660, 180, 2);
		Piece("rightcymbal", "rgtcyc", 840, 180, 2);
	}

	/// <summary>A tagged box 10 in front of the drums' camera, seen at GUI point (x, y).</summary>
	static GameObject Piece(string name, string tag, float x, float y, float width)
	{
		float tan = (float)System.Math.Tan(System.Math.PI / 6) * 10;
		var go = Thing(name, (x / 480 - 1) * tan * 1.5f, (1 - y / 320) * tan, 0);
		go.tag = tag;
		go.AddComponent<Collider>().size = new Vector3(width, 1, 1);
		return go;
	}

	/// <summary>sandbox: a camera that looks at a moving target, an object that eases its rotation, a
	/// GUI button that follows the pointer.</summary>
	static void Sandbox()
	{
		var target = Thing("target", 10, 0, 10);
		target.AddComponent<Rigidbody>().velocity = new Vector3(2, 1, 0);
		var camera = new GameObject("camera") { tag = "MainCamera" };
		camera.AddComponent<Camera>();
		Add<SmoothLookAt>(camera).target = target.transform;
		var cube = Thing("cube", 0, 0, 5);
		cube.transform.rotation = Quaternion.Euler(0, 30, 0);
		Add<NewBehaviourScript>(cube);
		Add<GUIC>(new GameObject("gui"));
	}
}
