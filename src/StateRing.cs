/*
 * Shows objs[3] with the praing animation; Update logs target.time each frame and returns 0 once
 * it exceeds target.currentBaseState.length.
 */
using UnityEngine;

public class StateRing : BasicState {

    public StateRing(Zombie target, int id) :
        base(target, id)
	{
        MusicController.Instance.StopPlaying();
        target.animator.SetBool("praing", true);
        target.objs[3].SetActive(true);
        target.time = 0;
    }

        public override void DoAction(string action)
    {
        // "off" swaps objs[3] for objs[4] and "off1" hides objs[4]; the last call decides which
        // prop shows.
        if (action == "off") {
            target.objs[3].SetActive(false);
            target.objs[4].SetActive(true);
        }
        if (action == "off1")
        {
            target.objs[4].SetActive(false);
        }
    }

	public override int Update()
	{
        target.time += Time.deltaTime;
        Debug.Log(target.time);
        if (target.time > target.currentBaseState.length)
        {
            target.animator.SetBool("praing", false);
            return 0;
        }

		return id;
		
	}
}
