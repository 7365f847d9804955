/*
 * Loops the gangnam animation and Gangnam effect with no timer; a left-button press clears the
 * bool, stops music and returns 0.
 */
using UnityEngine;

public class StateGangnam : BasicState {
    public StateGangnam(Zombie target, int id) :
        base(target, id)
    {
        MusicController.Instance.StopPlaying();
        target.animator.SetBool("gangnam", true);
        MusicController.Instance.PlayEffectByNameLooped("Gangnam");
	}

	public override int Update()
	{
        // A press anywhere counts; nothing is raycast.
        if (Input.GetMouseButtonDown(0))
        {
            target.animator.SetBool("gangnam", false);
            MusicController.Instance.StopPlaying();
            return 0;
        }
        return id;
	}
}
