using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The engine's part, in place of Unity: builds the scene in code (engine scenes are not written),
/// sends Awake, Start and then Update at 30 frames a second, and turns each line of standard input
/// into a mouse press or release, a wait, a screen button or an animation event.
/// </summary>
public static class Program {
	static Zombie zombie;
	static MonoBehaviour[] scripts;

	public static void Main()
	{
		Build();
		string line;
		while ((line = Console.ReadLine()) != null) {
			Console.WriteLine(Run(line));
		}
	}

	public static void Build()
	{
		CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
		Time.time = 0;
		Time.deltaTime = 1 / 30f;
		BoxCollider.all.Clear();
		Camera.main = new GameObject("Main Camera").AddComponent<Camera>();
		Camera.main.transform.localPosition = new Vector3(0, 0, -10);

		GameObject body = new GameObject("Zombie");
		zombie = body.AddComponent<Zombie>();
		zombie.animator = body.AddComponent<Animator>();
		float[] lengths = { 3, 3, 3, 3, 3, 3, 1, 1, 1.5f, 10, 5, 5, 2, 6, 24 };
		string[] bools = { "look0", "look1", "look2", "look3", "look4", "look5", "slap_left", "slap", "itch", "football", "gangnam", "shuffling", "hit", "praing", "rope" };
		for (int i = 0; i < bools.Length; i++) {
			zombie.animator.clipLengths[bools[i]] = lengths[i];
		}
		zombie.model = new GameObject("model");
		zombie.model.AddComponent<Animation>();
		zombie.objs = Enumerable.Range(0, 8).Select(i => new GameObject("obj" + i)).ToArray();
		zombie.objs[5].AddComponent<Animation>();
		foreach (int prop in new[] { 2, 3, 4, 7 }) {
			zombie.objs[prop].SetActive(false);
		}
		Activator("ItchActivator", 320, 300, 80, 60);
		Activator("LeftSlapActivator", 250, 200, 60, 80);
		Activator("RightSlapActivator", 390, 200, 60, 80);

		GameObject sound = new GameObject("MusicController");
		MusicController music = sound.AddComponent<MusicController>();
		music.Source = sound.AddComponent<AudioSource>();
		float[] seconds = { 30, 30, 20, 1.5f, 1, 0.5f, 0.5f };
		string[] names = { "Gangnam", "shuffle", "rope", "fall", "padaet", "posch", "Poshechina 2" };
		music.Clips = names.Select((name, i) => new AudioClip { name = name, length = seconds[i] }).ToArray();

		scripts = new MonoBehaviour[] { music, zombie };
		Send("Awake");
		Send("Start");
	}

	static void Activator(string name, float x, float y, float width, float height)
	{
		GameObject activator = new GameObject(name) { layer = 10 };
		BoxCollider box = activator.AddComponent<BoxCollider>();
		box.center = new Vector3(x, y, 0);
		box.size = new Vector3(width, height, 1);
	}

	static void Send(string message)
	{
		foreach (MonoBehaviour script in scripts) {
			script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, null);
		}
	}

	static void Frame()
	{
		Time.time += Time.deltaTime;
		Send("Update");
		Input.leftDown = Input.leftUp = false;
	}

	/// <summary>
	/// Runs one command and tells the scene after it: the time, the state, the animator bools that
	/// are true, the active objs, the legacy animations playing and the clip on the source.
	/// </summary>
	public static string Run(string command)
	{
		string[] words = command.Split(' ');
		switch (words[0]) {
			case "press":
			case "release":
				Input.mousePosition = new Vector3(float.Parse(words[1]), float.Parse(words[2]), 0);
				Input.leftDown = words[0] == "press";
				Input.leftUp = !Input.leftDown;
				Frame();
				break;
			case "wait":
				for (int frames = (int)Math.Round(float.Parse(words[1]) * 30); frames > 0; frames--) {
					Frame();
				}
				break;
			case "button": zombie.SetState(int.Parse(words[1])); break;
			case "event": zombie.DoAction(words[1]); break;
		}
		object state = typeof(Zombie).GetField("state", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(zombie);
		Animation model = zombie.model.GetComponent<Animation>(), diamond = zombie.objs[5].GetComponent<Animation>();
		AudioSource source = MusicController.Instance.Source;
		return string.Format("{0:0.00} {1} bools={2} objs={3} anims={4} clip={5}", Time.time, state.GetType().Name,
			string.Join(",", zombie.animator.clipLengths.Keys.Where(zombie.animator.GetBool)),
			string.Join(",", Enumerable.Range(0, 8).Where(i => zombie.objs[i].activeSelf)),
			string.Join(",", new[] { "dance", "diamond", "diamondff" }.Where(name => model.IsPlaying(name) || diamond.IsPlaying(name))),
			source.isPlaying ? source.clip.name + (source.loop ? " (looped)" : "") : "");
	}
}
