// The host program's scene: it plays Unity's part for the game's scripts. It builds in code the
// scene that GameMaster expects, runs its frames, feeds it pointer and key input, and prints what
// the screen shows. Tests boot the game through this class too.
using System;
using System.Globalization;
using System.Text;
using UnityEngine;
using UnityEngine.Advertisements;

public class Scene
{
	public const float FRAME = 1 / 60f;
	/// <summary>Frames let pass after each command.</summary>
	private const int SETTLE_FRAMES = 5;
	private const int DRAG_FRAMES = 10;

	public Camera camera;
	public GameMaster gameMaster;
	public AppLoader appLoader;
	public Sounds sounds;
	public AdController adStarter;
	private int adsPrinted;

	/// <summary>A 640x1136 portrait screen at 100 pixels a unit, the camera at the origin.</summary>
	public static Scene Build()
	{
		Scene scene = new Scene();
		GameObject cameraObject = new GameObject("Main Camera");
		cameraObject.transform.position = new Vector3(0, 0, -10);
		scene.camera = cameraObject.AddComponent<Camera>();
		scene.camera.pixelWidth = 640;
		scene.camera.pixelHeight = 1136;
		scene.camera.orthographicSize = 5.68f;
		cameraObject.AddComponent<tk2dCamera>();

		scene.appLoader = new GameObject("AppLoader").AddComponent<AppLoader>();
		scene.sounds = new GameObject("Sounds").AddComponent<Sounds>();
		scene.sounds.audioSource = scene.sounds.gameObject.AddComponent<AudioSource>();
		scene.sounds.musicSource = scene.sounds.gameObject.AddComponent<AudioSource>();
		scene.adStarter = new GameObject("AdController").AddComponent<AdController>();

		scene.gameMaster = new GameObject("GameMaster").AddComponent<GameMaster>();
		scene.gameMaster.mainCamera = scene.camera;
		scene.gameMaster.appLoader = scene.appLoader;
		scene.gameMaster.sounds = scene.sounds;
		scene.gameMaster.adStarter = scene.adStarter;
		return scene;
	}

	public void Frame()
	{
		Engine.Step(FRAME);
	}

	public void Frames(int count)
	{
		for (int i = 0; i < count; i++)
			Frame();
	}

	/// <summary>Runs frames until GameMaster has loaded everything, then a second for the music to start.</summary>
	public void Load()
	{
		while (appLoader.IsLoading())
			Frame();
		Wait(1);
	}

	public void Click(float x, float y)
	{
		Input.SetPointer(ToScreen(x, y), true);
		Frame();
		Input.SetPointer(ToScreen(x, y), false);
		Frames(1 + SETTLE_FRAMES);
	}

	public void Drag(float x1, float y1, float x2, float y2)
	{
		Input.SetPointer(ToScreen(x1, y1), true);
		Frame();
		for (int i = 1; i <= DRAG_FRAMES; i++)
		{
			Input.SetPointer(ToScreen(x1 + (x2 - x1) * i / DRAG_FRAMES, y1 + (y2 - y1) * i / DRAG_FRAMES), true);
			Frame();
		}
		Input.SetPointer(ToScreen(x2, y2), false);
		Frames(1 + SETTLE_FRAMES);
	}

	public void Back()
	{
		Input.PressKey(KeyCode.Escape);
		Frames(1 + SETTLE_FRAMES);
	}

	public void Wait(float seconds)
	{
		Frames((int)Math.Round(seconds / FRAME));
	}

	/// <summary>
	/// The visible texts, sprites (name, position, rotation where there is one) and particles, then
	/// the sounds played, the music track and the ads shown since the last call.
	/// </summary>
	public string Show()
	{
		StringBuilder screen = new StringBuilder();
		foreach (MonoBehaviour b in Engine.Behaviours)
		{
			if (!b.gameObject.activeInHierarchy)
				continue;
			if (b is tk2dTextMesh)
				screen.AppendLine("text " + ((tk2dTextMesh)b).text);
			else if (b is tk2dBaseSprite)
				screen.AppendLine("sprite " + ((tk2dBaseSprite)b).CurrentSpriteName + " " + Place(b.transform));
			else if (b is ParticleSystem)
				screen.AppendLine("particles " + b.gameObject.name + " " + Place(b.transform) + (((ParticleSystem)b).isPlaying ? " playing" : ""));
		}
		foreach (AudioClip clip in sounds.audioSource.oneShots)
			screen.AppendLine("sound " + clip.name);
		sounds.audioSource.oneShots.Clear();
		AudioSource music = sounds.musicSource;
		screen.AppendLine(music.isPlaying && music.clip != null ? "music " + music.clip.name + " volume " + Number(music.volume) : "music none");
		if (Advertisement.shownCount > adsPrinted)
			screen.AppendLine("ads shown " + (Advertisement.shownCount - adsPrinted));
		adsPrinted = Advertisement.shownCount;
		return screen.ToString();
	}

	/// <summary>Runs one typed command; returns what it prints, or null.</summary>
	public string Run(string line)
	{
		string[] words = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0)
			return null;
		try
		{
			switch (words[0])
			{
			case "click": Click(Arg(words, 1), Arg(words, 2)); return null;
			case "drag": Drag(Arg(words, 1), Arg(words, 2), Arg(words, 3), Arg(words, 4)); return null;
			case "back": Back(); return null;
			case "wait": Wait(Arg(words, 1)); return null;
			case "show": return Show();
			}
		}
		catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException)
		{
		}
		return "usage: click X Y | drag X1 Y1 X2 Y2 | back | wait S | show\n";
	}

	private static float Arg(string[] words, int i)
	{
		return float.Parse(words[i], CultureInfo.InvariantCulture);
	}

	public Vector3 ToScreen(float x, float y)
	{
		float pixelsPerUnit = camera.pixelHeight / (2 * camera.orthographicSize);
		Vector3 c = camera.transform.position;
		return new Vector3((x - c.x) * pixelsPerUnit + camera.pixelWidth / 2f, (y - c.y) * pixelsPerUnit + camera.pixelHeight / 2f, 0);
	}

	private static string Place(Transform t)
	{
		string place = "(" + Number(t.position.x) + ", " + Number(t.position.y) + ")";
		float angle = t.rotation.eulerAngles.z;
		if (Math.Abs(angle) > 0.01f && Math.Abs(angle - 360) > 0.01f)
			place += " rot " + Number(angle);
		return place;
	}

	private static string Number(float f)
	{
		return f.ToString("0.00", CultureInfo.InvariantCulture);
	}
}
