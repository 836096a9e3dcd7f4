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
}
