// The part a Unity scene file plays: each builder makes the objects of one scene, named and tagged as
// the game's scripts look them up, with blank placeholders for art and sound.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

/// <summary>
/// Builders run inside Engine.Load after the old scene's objects are gone, so every object here
/// joins the new scene.
/// </summary>
public static class Scenes
{
	public static void Register()
	{
		Engine.Register("Splash", Splash);
		Engine.Register("scene2", () => new GameObject("StartApp").AddComponent<StartAppBackPlugin>());
		// "foradd" is made before the scene's own scripts in every builder that calls Ads.
		Engine.Register("Choose location", () => { Ads(); new GameObject("Chooselocation").AddComponent<Chooselocation>(); });
		Engine.Register("Choose level", ChooseLevel);
		Engine.Register("Loding", () => { Ads(); new GameObject("Loding").AddComponent<Loding>(); });
		Engine.Register("PlayArea", PlayArea);
	}

	/// <summary>Each scene's own "foradd", made first; the persistent one survives and the copy destroys itself.</summary>
	static void Ads()
	{
		new GameObject("foradd").AddComponent<GoogleMobileAdsDemoScript>();
	}

	static void Splash()
	{
		Ads();
		GameObject start = new GameObject("StartApp");
		start.AddComponent<GameObjectStart>();
		start.AddComponent<StartAppBackPlugin>();
		Fill(new GameObject("BGSound").AddComponent<BGSound>());
		GameObject canvas = new GameObject("Canvas");
		canvas.AddComponent<Canvas>();
		// This RectTransform replaces the canvas's Transform. It is sized to the screen now; the
		// "screen" command resizes it later.
		RectTransform screen = canvas.AddComponent<RectTransform>();
		screen.rect = new Rect(0, 0, Screen.width, Screen.height);
		GameObject background = new GameObject("Background");
		background.AddComponent<RectTransform>();
		background.AddComponent<BGScale>().parentsize = screen;
		GameObject play = new GameObject("Play");
		play.AddComponent<RectTransform>();
		BTScale button = play.AddComponent<BTScale>();
		button.parentsize = screen;
		button.realwidth = 200;
		button.realheight = 80;
		play.AddComponent<Splash>();
	}

	static void ChooseLevel()
	{
		Ads();
		Chooselevel choose = new GameObject("Chooselevel").AddComponent<Chooselevel>();
		// The locks are filled here, and Fill does not touch arrays.
		choose.locks = new RawImage[10];
		for (int i = 0; i < choose.locks.Length; i++) {
			choose.locks[i] = new GameObject("lock" + (i + 1)).AddComponent<RawImage>();
		}
		Fill(choose);
	}

	static void PlayArea()
	{
		Ads();
		GameObject cam = new GameObject("Main Camera");
		cam.AddComponent<Camera>();
		// Game_over, Timer and the rest share the camera object, so Timer's
		// GetComponent<Game_over>() finds it.
		Fill(cam.AddComponent<Board>());
		Play_Area area = cam.AddComponent<Play_Area>();
		// Set before Fill, which skips fields that are not null.
		area.Deer_icon = new[] { new Texture { name = "deer" }, new Texture { name = "bull" }, new Texture { name = "lion" } };
		area.sound_Icon = new[] { new Texture { name = "sound on" }, new Texture { name = "sound off" } };
		Fill(area);
		Fill(cam.AddComponent<Game_over>());
		Fill(cam.AddComponent<Level>());
		Fill(cam.AddComponent<Timer>());
		cam.AddComponent<Slider>();

		// The player stands at the far end of the field, facing the herd, which walks forward (+z).
		GameObject player = new GameObject("Bulet_pos");
		player.tag = "Player";
		// The hostage at z 980 stands 20 units in front of the player along -z.
		player.transform.position = new Vector3(500, 0, 1000);
		player.transform.rotation = Quaternion.LookRotation(new Vector3(0, 0, -1));
		player.AddComponent<Collider>();
		runbullet gun = player.AddComponent<runbullet>();
		// The bullet prefab carries Destor, and each Instantiate clones it, so every fired bullet
		// can score hits.
		gun.bullet = Prefab("Bullet", "Untagged");
		gun.bullet.AddComponent<Collider>();
		Destor hit = gun.bullet.AddComponent<Destor>();
		hit.efectpart = Remains("efectpart");
		hit.DeadAnim_Deer = Remains("DeadAnim_Deer");
		hit.DeadAnim_Bull = Remains("DeadAnim_Bull");
		hit.DeadAnim_Lion = Remains("DeadAnim_Lion");
		Fill(gun);

		Span_Enemy herd = new GameObject("Span_Enemy").AddComponent<Span_Enemy>();
		herd.enemy1 = Animal<Deer_movment>("Deer", "Deer");
		herd.enemy_Running_Deer = Animal<Deer_movement_speed>("Running Deer", "Deer");
		herd.enemy2 = Animal<bull_move>("Bull", "Bull");
		herd.enemy_Running_Bull = Animal<Bull_Running>("Running Bull", "Bull");
		// The running bull, lion and lion runner share a rotationDamping of 6.
		herd.enemy_Running_Bull.GetComponent<Bull_Running>().rotationDamping = 6;
		herd.enemy3 = Animal<Loon_movement>("Lion", "Lion");
		herd.enemy3.GetComponent<Loon_movement>().rotationDamping = 6;
		herd.enemy_Running_Lion = Animal<Lion_Running>("Running Lion", "Lion");
		herd.enemy_Running_Lion.GetComponent<Lion_Running>().rotationDamping = 6;

		GameObject zone = new GameObject("Distance");
		zone.AddComponent<Collider>().isTrigger = true;
		zone.AddComponent<Distance>();

		GameObject hostage = new GameObject("Hostage");
		hostage.tag = "Hostage";
		hostage.transform.position = new Vector3(500, 0, 980);
		hostage.AddComponent<Collider>().isTrigger = true;
		hostage.AddComponent<Animation>();
		HostageRescue rescue = hostage.AddComponent<HostageRescue>();
		rescue.player = player.transform;
		Fill(rescue);

		GameObject destination = new GameObject("Destination");
		destination.tag = "Destination";
		destination.AddComponent<Collider>().isTrigger = true;
		destination.AddComponent<Destination>();
	}

	/// <summary>A prefab: an object kept out of the scene, for Instantiate to copy.</summary>
	static GameObject Prefab(string name, string tag)
	{
		// The constructor adds the object to Engine.scene and Destroy removes it again. Find and
		// FindObjectsOfType then skip it, but its components stay for Instantiate to copy.
		GameObject prefab = new GameObject(name);
		prefab.tag = tag;
		Object.Destroy(prefab);
		return prefab;
	}

	static GameObject Remains(string name)
	{
		GameObject prefab = Prefab(name, "Untagged");
		prefab.AddComponent<DesrtoyHunt>();
		return prefab;
	}

	static GameObject Animal<T>(string name, string tag) where T : MonoBehaviour
	{
		// The tag is what "hit", "enter" and Show's animal counts look for.
		GameObject prefab = Prefab(name, tag);
		prefab.AddComponent<Collider>();
		prefab.AddComponent<Animation>();
		prefab.AddComponent<T>();
		return prefab;
	}

	/// <summary>Fills a component's null Canvas, Text, Button, RawImage, AudioSource, Texture and GameObject
	/// fields with new objects named after the field.</summary>
	static void Fill(Component component)
	{
		// GetFields returns public fields only. AddComponent already ran Awake, so Awake sees
		// these fields still null; Start, in the next frame, sees the filled ones.
		foreach (FieldInfo field in component.GetType().GetFields()) {
			Type type = field.FieldType;
			if (field.IsStatic || field.GetValue(component) != null) {
				continue;
			}
			if (type == typeof(GameObject)) {
				field.SetValue(component, new GameObject(field.Name));
			} else if (type == typeof(Texture)) {
				field.SetValue(component, new Texture { name = field.Name });
			} else if (type == typeof(Canvas) || type == typeof(Text) || type == typeof(Button) || type == typeof(RawImage) || type == typeof(AudioSource)) {
				// Timer.Time_Text, for example, becomes a Text on a new object named "Time_Text".
				field.SetValue(component, new GameObject(field.Name).AddComponent(type));
			}
		}
	}
}
