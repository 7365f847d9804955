using UnityEngine;

/// <summary>
/// Sets the slap bool, plays the Poshechina 2 effect, zeroes target.time, and returns 0 once it
/// reaches target.currentBaseState.length; earlier frames return its own id.
/// </summary>
public class StateSlapRight : BasicState {

	public StateSlapRight(Zombie target, int id) :
		base(target, id)
	{
		target.animator.SetBool("slap", true);
        MusicController.Instance.PlayEffectByName("Poshechina 2");
        target.time = 0;
	}

	public override int Update()
	{
        target.time += Time.deltaTime;
        if (target.time >= target.currentBaseState.length)
        {
            target.animator.SetBool("slap", false);
            return 0;
		}

		return id;
		
	}
}
