/*
 * Raises one random look animator bool, then clears it and returns 0 once target.time reaches
 * target.currentBaseState.length.
 */
using UnityEngine;

public class StateAction : BasicState {
    string name = string.Empty;
	public StateAction(Zombie target, int id) :
		base(target, id)
	{
        DoRandomAction();
	}

    private void DoRandomAction() {
        // Integer Random.Range excludes 6, so names run look0 to look5.
        name = "look" + Random.Range(0, 6);
        target.animator.SetBool(name, true);
        target.time = 0;
    }

	public override int Update()
	{
        target.time += Time.deltaTime;
		if (target.time >= target.currentBaseState.length) {
			target.animator.SetBool(name, false);
			return 0;
		}
		return id;
	}
	
}
