using UnityEngine;

/// <summary>
/// Starts the legacy "dance" Animation on the model; no Update override is shown here.
/// </summary>
public class StateDance : BasicState {
    
	public StateDance(Zombie target, int id) :
		base(target, id)
	{
        MusicController.Instance.StopPlaying();
        target.model.GetComponent<Animation>().Play("dance");
	}
}
