/*
 * Loops the shuffle effect and shuffling animation with no timer; any left-button press clears the
 * bool, stops music and returns 0.
 */
using UnityEngine;

public class StateShufflink : BasicState {
    public StateShufflink(Zombie target, int id) :
        base(target, id)
    {
        MusicController.Instance.StopPlaying();
        MusicController.Instance.PlayEffectByNameLooped("shuffle");
        target.animator.SetBool("shuffling", true);
	}

	public override int Update()
	{
        // Checked once per frame, so only the press frame counts.
        if (Input.GetMouseButtonDown(0))
        {
            target.animator.SetBool("shuffling", false);
            MusicController.Instance.StopPlaying();
            return 0;
        }
        return id;
	}
}
