// A plain stand-in for the Unity engine's API, which is not on these machines and is not rebuilt:
// only the members that src/, example/ and tests/ call, each doing its plain work. What the engine
// would set (Time, Input, Camera.main, clip lengths) the host's part, example/, sets.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

public struct Vector3 {
	public float x, y, z;
	public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
	public static float Distance(Vector3 a, Vector3 b) {
		float dx = a.x - b.x, dy = a.y - b.y, dz = a.z - b.z;
		return (float)Math.Sqrt(dx * dx + dy * dy + dz * dz);
	}
}

public struct Ray { public Vector3 origin, direction; }

public struct RaycastHit { public Transform transform; }

public class Object { public string name; }

public class GameObject : Object {
	public int layer;
	public Transform transform;
	public bool activeSelf { get; private set; } = true;
	List<Component> components = new List<Component>();

	public GameObject(string name) { this.name = name; transform = AddComponent<Transform>(); }
	public void SetActive(bool value) { activeSelf = value; }
	public T AddComponent<T>() where T : Component, new() {
		T component = new T { gameObject = this, name = name };
		components.Add(component);
		return component;
	}
	public T GetComponent<T>() where T : Component { return components.OfType<T>().FirstOrDefault(); }
}

public class Component : Object {
	public GameObject gameObject;
	public Transform transform { get { return gameObject.transform; } }
	public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
}

public class Transform : Component { public Vector3 localPosition; }

public class MonoBehaviour : Component { }

public struct AnimatorStateInfo { public float length; }

public class Animator : Component {
	// The clip of the state that each bool enters, as the animator controller asset gives it.
	public Dictionary<string, float> clipLengths = new Dictionary<string, float>();
	HashSet<string> bools = new HashSet<string>();

	public void SetBool(string name, bool value) { if (value) bools.Add(name); else bools.Remove(name); }
	public bool GetBool(string name) { return bools.Contains(name); }
	public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) {
		return new AnimatorStateInfo { length = clipLengths.FirstOrDefault(clip => GetBool(clip.Key)).Value };
	}
}

// Legacy animation; clips are not timed, so the last one played or faded to goes on playing.
public class Animation : Component {
	string playing;
	public bool Play(string animation) { playing = animation; return true; }
	public void CrossFade(string animation) { playing = animation; }
	public bool IsPlaying(string animation) { return playing == animation; }
}

public class AudioClip : Object { public float length; }

public class AudioSource : Component {
	public AudioClip clip;
	public bool loop;
	bool playing;
	float end;

	public bool isPlaying { get { return playing && (loop || Time.time < end); } }
	public void Play() { playing = true; end = Time.time + clip.length; }
	public void Stop() { playing = false; }
}

// A box on the screen plane, in world units; every box made is in the scene until the host clears it.
public class BoxCollider : Component {
	public static List<BoxCollider> all = new List<BoxCollider>();
	public Vector3 center, size;
	public BoxCollider() { all.Add(this); }
}

// Orthographic, one pixel one unit, looking along +z from its position.
public class Camera : Component {
	public static Camera main;
	public Ray ScreenPointToRay(Vector3 position) {
		Vector3 at = transform.localPosition;
		return new Ray { origin = new Vector3(at.x + position.x, at.y + position.y, at.z), direction = new Vector3(0, 0, 1) };
	}
}

public static class Physics {
	// The rays here run along +z, as the camera casts them: they meet a box at its near face.
	public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask) {
		hitInfo = new RaycastHit();
		foreach (BoxCollider box in BoxCollider.all) {
			float distance = box.center.z - box.size.z / 2 - ray.origin.z;
			if (box.gameObject.activeSelf && (layerMask & 1 << box.gameObject.layer) != 0 && distance >= 0 && distance <= maxDistance
				&& Math.Abs(ray.origin.x - box.center.x) <= box.size.x / 2 && Math.Abs(ray.origin.y - box.center.y) <= box.size.y / 2) {
				maxDistance = distance;
				hitInfo.transform = box.transform;
			}
		}
		return hitInfo.transform != null;
	}
}

// The host sets these each frame, for the left button.
public static class Input {
	public static Vector3 mousePosition;
	public static bool leftDown, leftUp;
	public static bool GetMouseButtonDown(int button) { return button == 0 && leftDown; }
	public static bool GetMouseButtonUp(int button) { return button == 0 && leftUp; }
}

public static class Time {
	public static float deltaTime, time;
}

public static class Random {
	static System.Random random = new System.Random();
	public static int Range(int min, int max) { return random.Next(min, max); }
	public static float Range(float min, float max) { return min + (float)random.NextDouble() * (max - min); }
}

public static class Debug {
	public static void Log(object message) { Console.Error.WriteLine(message); }
}

}
