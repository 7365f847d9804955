using UnityEngine;

/// <summary>
/// Starts the legacy "dance" Animation on the model; with no Update of its own, it stays until a
/// screen button sets another state.
/// </summary>
public class StateDance : BasicState {
    
	public StateDance(Zombie target, int id) :
		base(target, id)
	{
        MusicController.Instance.StopPlaying();
        target.model.GetComponent<Animation>().Play("dance");
	}
}
