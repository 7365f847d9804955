using UnityEngine;

/// <summary>
/// Plays the itch animation once, then returns to idle.
/// </summary>
public class StateItch : BasicState {

	public StateItch(Zombie target, int id) :
		base(target, id)
	{
		target.animator.SetBool("itch", true);
		target.time = 0;
	}

	public override int Update()
	{
		target.time += Time.deltaTime;
		// Time is counted from zero in the constructor, against the current clip's length.
		if (target.time >= target.currentBaseState.length)
		{
			target.animator.SetBool("itch", false);
			return 0;
		}

		return id;
	}
}
