/*
 * Sets slap_left, plays the posch effect, and returns 0 once target.time reaches
 * target.currentBaseState.length; it never calls StopPlaying.
 */
using UnityEngine;

public class StateSlapLeft : BasicState {

	public StateSlapLeft(Zombie target, int id) :
		base(target, id)
	{
		target.animator.SetBool("slap_left", true);
        MusicController.Instance.PlayEffectByName("posch");
        target.time = 0;

	}

	public override int Update()
	{
        target.time += Time.deltaTime;
        if (target.time >= target.currentBaseState.length)
        {
			target.animator.SetBool("slap_left", false);
			return 0;
		}

		return id;
		
	}
}
