/*
 * Plays the hit animation while objs[5] crossfades to diamond; DoAction("off") crossfades it to
 * diamondff, and Update returns 0 once target.time reaches target.currentBaseState.length.
 */
using UnityEngine;

public class StateHit : BasicState {
	public StateHit(Zombie target, int id) :
		base(target, id)
	{
        MusicController.Instance.StopPlaying();
        target.animator.SetBool("hit", true);	
        // Zeroed so the shared timer measures time since entering this state.
        target.time = 0;
        target.objs[5].GetComponent<Animation>().CrossFade("diamond");
	}
    public override void DoAction(string action)
    {
        if (action == "off")
        {
            target.objs[5].GetComponent<Animation>().CrossFade("diamondff");
        }
    }
	public override int Update()
	{
        target.time += Time.deltaTime;
        if (target.time >= target.currentBaseState.length)
        {
            target.animator.SetBool("hit", false);
            return 0;
        }

		return id;
		
	}
}
