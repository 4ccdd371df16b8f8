// Stand-in for Unity's services and built-in components (UnityEngine): time, saved preferences, the
// application, input, screen, GUI slider, colliders, animation, audio, camera and canvas. Nothing is
// drawn or heard: each keeps the state that the game's scripts set and read.
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;

namespace UnityEngine
{
	public static class Time
	{
		/// <summary>The frame's length times timeScale.</summary>
		public static float deltaTime { get; internal set; }
		public static float timeScale = 1;
		/// <summary>Game time: the sum of deltaTime.</summary>
		public static float time { get; internal set; }
	}

	/// <summary>Kept in memory for the run.</summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, int> values = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			int value;
			return values.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}

		public static void DeleteAll()
		{
			values.Clear();
		}
	}

	public enum NetworkReachability { NotReachable, ReachableViaLocalAreaNetwork }

	public static class Application
	{
		/// <summary>From the machine's network state at first; the host may set it.</summary>
		public static NetworkReachability internetReachability = NetworkInterface.GetIsNetworkAvailable()
			? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable;
		public static string loadedLevelName { get; internal set; }
		/// <summary>For the host: Quit was called.</summary>
		public static bool hasQuit { get; private set; }

		/// <summary>Swaps the scene at the end of the frame; an unknown name changes nothing.</summary>
		public static void LoadLevel(string name)
		{
			if (!Engine.builders.ContainsKey(name)) {
				Console.Error.WriteLine("Scene '" + name + "' couldn't be loaded: it is not in the build");
				return;
			}
			Engine.levelToLoad = name;
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("open URL: " + url);
		}

		public static void Quit()
		{
			Console.WriteLine("quit");
			hasQuit = true;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.Error.WriteLine(message);
		}
	}

	public static class Screen
	{
		public static int width = 1032;
		public static int height = 600;
	}

	public enum KeyCode { Escape }

	public static class Input
	{
		/// <summary>True in the frame after the host pressed the key.</summary>
		public static bool GetKeyUp(KeyCode key)
		{
			return Engine.keyUp == key;
		}
	}

	public static class GUI
	{
		/// <summary>For the host: where the player last dragged the slider to, taken by the next call.</summary>
		public static float? dragged;

		public static float VerticalSlider(Rect position, float value, float topValue, float bottomValue)
		{
			float v = dragged ?? value;
			dragged = null;
			return Math.Clamp(v, Math.Min(topValue, bottomValue), Math.Max(topValue, bottomValue));
		}
	}

	public class WaitForSeconds
	{
		internal float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	/// <summary>Only what compiles: no request is made, so every one fails.</summary>
	public class WWW
	{
		public string error = "no web requests here";

		public WWW(string url)
		{
		}
	}

	public class Texture : Object
	{
	}

	public class Collider : Component
	{
		public bool isTrigger;
	}

	public class Collision
	{
		/// <summary>The other object.</summary>
		public GameObject gameObject { get; private set; }

		public Collision(GameObject other)
		{
			gameObject = other;
		}
	}

	public class Animation : Behaviour
	{
		/// <summary>The clip that plays, or null.</summary>
		public string playing;

		public void Play(string animation)
		{
			playing = animation;
		}

		public void Stop(string name)
		{
			if (playing == name) {
				playing = null;
			}
		}
	}

	public class AudioSource : Behaviour
	{
		bool playing;

		/// <summary>A disabled source does not play.</summary>
		public bool isPlaying { get { return playing && enabled; } }

		public void Play()
		{
			playing = enabled;
		}

		public void Stop()
		{
			playing = false;
		}
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60;
	}

	public class Canvas : Behaviour
	{
	}
}
