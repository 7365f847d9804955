using UnityEngine;

/// <summary>
/// Plays the game's sounds on one source, picking the clip by name; states reach it by Instance.
/// </summary>
public class MusicController : MonoBehaviour {
	public static MusicController Instance;
	public AudioSource Source;
	public AudioClip[] Clips;

	void Awake () {
		Instance = this;
	}

	public void PlayEffectByName(string name)
	{
		Play(name, false);
	}

	public void PlayEffectByNameLooped(string name)
	{
		Play(name, true);
	}

	public void StopPlaying()
	{
		Source.Stop();
	}

	void Play(string name, bool loop)
	{
		foreach (AudioClip clip in Clips) {
			if (clip.name == name) {
				Source.clip = clip;
				Source.loop = loop;
				Source.Play();
			}
		}
	}
}
