// Stand-in for Unity's engine (UnityEngine): camera, renderer, assets, audio and immediate-mode GUI,
// with only the members that the scripts call. Nothing is rendered and nothing is played: a sound
// that would be heard and each GUI call of a frame are recorded by the Player. Left out: real
// drawing, audio mixing, GUI layout and styles beyond a font.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Camera : Behaviour
	{
		/// <summary>The enabled camera on an active object tagged MainCamera.</summary>
		public static Camera main
		{
			get
			{
				foreach (var go in Player.scene)
				{
					var c = go.GetComponent<Camera>();
					if (go.active && go.tag == "MainCamera" && c != null && c.enabled) return c;
				}
				return null;
			}
		}

		/// <summary>A perspective ray, 60 degrees high, through a screen point (y from the bottom).</summary>
		public Ray ScreenPointToRay(Vector3 position)
		{
			float tan = (float)Math.Tan(Math.PI / 6);
			float nx = position.x / Screen.width * 2 - 1, ny = position.y / Screen.height * 2 - 1;
			var local = new Vector3(nx * tan * Screen.width / Screen.height, ny * tan, 1);
			return new Ray { origin = transform.position, direction = (transform.rotation * local).Unit };
		}
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material = new Material();
	}

	public class Material
	{
		public Texture mainTexture;
	}

	/// <summary>A named asset; the example gives blank ones named after the fields they fill.</summary>
	public class Texture : Object { }
	public class AudioClip : Object { }
	public class Font : Object { }

	public class AudioSource : Behaviour
	{
		public AudioClip clip;

		public void Play() => Player.Heard(clip);

		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) => Player.Heard(clip);
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public enum ScaleMode { StretchToFill, ScaleAndCrop, ScaleToFit }

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }

		internal bool Holds(float px, float py) => px >= x && px < x + width && py >= y && py < y + height;

		public override string ToString() => Player.Number(x) + " " + Player.Number(y) + " " + Player.Number(width) + " " + Player.Number(height);
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }

		public static Color red => new Color(1, 0, 0, 1);
		public static Color yellow => new Color(1, 0.92f, 0.016f, 1);
		public static Color black => new Color(0, 0, 0, 1);
	}

	public class GUIStyle
	{
		public Font font;
	}

	public class GUISkin
	{
		public GUIStyle button = new GUIStyle();
		public Font font;
	}

	/// <summary>Records what each OnGUI call draws; a button answers the frame's tap, once.</summary>
	public static class GUI
	{
		public static GUISkin skin = new GUISkin();
		public static Color color = new Color(1, 1, 1, 1);

		public static bool Button(Rect position, string text)
		{
			Player.Draw("button " + position + " " + text);
			return Player.UseTap(position);
		}

		public static void DrawTexture(Rect position, Texture image) =>
			Player.Draw("texture " + (image ? image.name : "null") + " " + position);

		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend, float imageAspect) =>
			DrawTexture(position, image);

		public static void Label(Rect position, string text, GUIStyle style) =>
			Player.Draw("label " + position + " " + text);
	}
}
