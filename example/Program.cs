// The engine's part for the game's scripts: starts at "Splash" and passes on the commands of
// shared/JOBS.md, one a line from standard input, running frames between them.
using System;
using System.Globalization;
using System.Linq;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

/// <summary>
/// Host loop: each stdin line becomes one change to the game, followed by a frame so the change
/// takes effect before the next line is read.
/// </summary>
public static class Program
{
	/// <summary>1/32 s: game time adds up exactly.</summary>
	public const float FrameLength = 1f / 32;
	/// <summary>
	/// PlayerPrefs keys that Show prints as integers.
	/// </summary>
	static readonly string[] Prefs = { "Enemy", "Level", "Level_Time", "reword", "unlockLevel1", "unlockLevelBull", "unlockLevelLion" };

	public static void Main()
	{
		// Begin must run first: it registers the scene builders that any later scene load needs.
		Begin();
		string line;
		while (!Application.hasQuit && (line = Console.ReadLine()) != null) {
			Command(line);
		}
	}

	/// <summary>Opens the title screen.</summary>
	public static void Begin()
	{
		// Engine.Load looks the name up in the builders dictionary, so loading a scene before this
		// step would throw.
		Scenes.Register();
		Application.LoadLevel("Splash");
		// The first frame performs the pending "Splash" load and reports it, so Frames keeps going
		// until the Splash scene's behaviours have had Start.
		Frames(1);
	}

	/// <summary>Runs n frames, then more while the last one loaded a scene, so that the new scene starts.</summary>
	static void Frames(int n)
	{
		// When n is 0, no frame runs and loaded stays false.
		bool loaded = false;
		for (int i = 0; i < n; i++) {
			loaded = Engine.Frame(FrameLength);
		}
		// Engine.Frame calls Start at the top of a frame, so a scene loaded at a frame's end needs
		// one more frame; this repeats while loads chain.
		while (loaded) {
			loaded = Engine.Frame(FrameLength);
		}
	}

	public static void Command(string line)
	{
		string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0) {
			return;
		}
		string rest = string.Join(" ", w.Skip(1));
		// For "enter Distance Bull", named is "Distance" and w.Last() is "Bull"; the last word is
		// the method or tag, and the words before it are the object name.
		string named = string.Join(" ", w.Skip(1).SkipLast(1));
		try {
			switch (w[0]) {
			case "click":
				Click(named, w.Last());
				break;
			case "wait":
				// "wait 1" gives 1 / (1/32) = 32 frames. It returns early, so no extra frame is
				// added.
				Frames((int)Math.Round(Number(w[1]) / FrameLength));
				return;
			case "hit":
				// Instantiate appends clones to Engine.scene, so the last Destor found belongs to
				// the newest fired bullet. The prefab is not in the scene.
				GameObject bullet = Object.FindObjectsOfType<Destor>().Select(d => d.gameObject).LastOrDefault();
				GameObject animal = Tagged(rest);
				if (bullet == null || animal == null) {
					Console.WriteLine(bullet == null ? "no bullet" : "no live " + rest);
					return;
				}
				// Delivers the hit as a message to every behaviour on the bullet.
				bullet.SendMessage("OnCollisionEnter", new Collision(animal));
				break;
			case "enter":
				GameObject zone = GameObject.Find(named);
				GameObject other = Tagged(w.Last());
				if (zone == null || other == null) {
					Console.WriteLine("no object " + (zone == null ? named : "tagged " + w.Last()));
					return;
				}
				// Trigger scripts receive the other object's Collider, not the object itself.
				zone.SendMessage("OnTriggerEnter", other.GetComponent<Collider>());
				break;
			case "move":
				// The last three words are x y z. Example: "move Hostage 500 0 990".
				string name = string.Join(" ", w.Skip(1).SkipLast(3));
				// An exact name wins; otherwise the first active object with that tag is used.
				GameObject moved = GameObject.Find(name) ?? Tagged(name);
				if (moved == null) {
					Console.WriteLine("no object " + name);
					return;
				}
				moved.transform.position = new Vector3(Number(w[^3]), Number(w[^2]), Number(w[^1]));
				break;
			case "key":
				if (rest != "escape") {
					Console.WriteLine("unknown key: " + rest);
					return;
				}
				// Frame moves the press into keyUp for one frame only.
				Engine.Press(KeyCode.Escape);
				break;
			case "drag":
				GUI.dragged = Number(rest);
				break;
			case "screen":
				Screen.width = (int)Number(w[1]);
				Screen.height = (int)Number(w[2]);
				foreach (Canvas canvas in Object.FindObjectsOfType<Canvas>()) {
					// Canvases without a RectTransform are skipped.
					if (canvas.GetComponent<RectTransform>() is RectTransform r) {
						r.rect = new Rect(0, 0, Screen.width, Screen.height);
					}
				}
				break;
			case "offline":
			case "online":
				Application.internetReachability = w[0] == "online" ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable;
				break;
			case "closead":
				// Does nothing when no interstitial is on screen.
				InterstitialAd.CloseShown();
				break;
			case "show":
				Show();
				// Returns without a frame, so inspecting never advances game time.
				return;
			default:
				Console.WriteLine("unknown command: " + line);
				return;
			}
		} catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentOutOfRangeException) {
			Console.WriteLine("bad command: " + line);
			return;
		}
		Frames(1);
	}

	static float Number(string s)
	{
		// Invariant culture, so "0.5" parses the same under any system locale.
		return float.Parse(s, CultureInfo.InvariantCulture);
	}

	static GameObject Tagged(string tag)
	{
		// The first match in scene order, or null.
		return Object.FindObjectsOfType<GameObject>().FirstOrDefault(g => g.tag == tag);
	}

	/// <summary>Presses a button: calls that public method on a component of the named object; "Type.Method"
	/// names the component where two hold the method.</summary>
	static void Click(string name, string method)
	{
		GameObject target = GameObject.Find(name);
		if (target == null) {
			Console.WriteLine("no object " + name);
			return;
		}
		string[] parts = method.Split('.');
		foreach (MonoBehaviour b in target.GetComponents<MonoBehaviour>()) {
			// Only public parameterless methods are found. "Splash.Play" matches only a component
			// whose type name is Splash; a bare name takes the first component in order that has
			// it.
			var m = b.GetType().GetMethod(parts.Last(), Type.EmptyTypes);
			if (m != null && (parts.Length == 1 || b.GetType().Name == parts[0])) {
				try {
					m.Invoke(b, null);
				} catch (System.Reflection.TargetInvocationException e) {
					// The exception is printed and the click still counts, so Command goes on to
					// run its frame.
					Console.Error.WriteLine(e.InnerException);
				}
				return;
			}
		}
		Console.WriteLine("no method " + method + " on " + name);
	}

	static void Show()
	{
		GameObject[] live = Object.FindObjectsOfType<GameObject>();
		Console.WriteLine("scene: " + Application.loadedLevelName);
		Console.WriteLine("animals: " + string.Join(", ", new[] { "Deer", "Bull", "Lion" }.Select(t => t + " " + live.Count(g => g.tag == t))));
		Console.WriteLine("canvases: " + string.Join(", ", Object.FindObjectsOfType<Canvas>().Where(c => c.enabled).Select(c => c.name)));
		foreach (Text t in Object.FindObjectsOfType<Text>()) {
			Console.WriteLine("text " + t.name + (t.enabled ? "" : " (hidden)") + ": " + t.text);
		}
		Console.WriteLine("buttons: " + string.Join(", ", Object.FindObjectsOfType<Button>().Select(b => b.name + (b.interactable ? " on" : " off"))));
		Console.WriteLine("images: " + string.Join(", ", Object.FindObjectsOfType<RawImage>().Select(i => i.name + (i.enabled ? "" : " (hidden)") + (i.texture == null ? "" : " " + i.texture.name))));
		Console.WriteLine("sounds: " + string.Join(", ", Object.FindObjectsOfType<AudioSource>().Where(a => a.isPlaying).Select(a => a.name)));
		// Playing animations are grouped by clip, as in "Bull Running x3".
		Console.WriteLine("animations: " + string.Join(", ", Object.FindObjectsOfType<Animation>().Where(a => a.playing != null).GroupBy(a => a.playing).Select(g => g.Key + " x" + g.Count())));
		Console.WriteLine("field of view: " + string.Join(", ", Object.FindObjectsOfType<Camera>().Select(c => c.fieldOfView)));
		Console.WriteLine("banner: " + (BannerView.showing ? "shown" : "hidden") + "; ads shown: " + string.Join(", ", AdLog.Shown.GroupBy(a => a).Select(g => g.Key + " x" + g.Count())));
		Console.WriteLine("timeScale: " + Time.timeScale);
		Console.WriteLine("prefs: " + string.Join(" ", Prefs.Select(k => k + "=" + PlayerPrefs.GetInt(k))));
	}
}
