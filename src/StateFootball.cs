/*
 * Shows objs[2] and the football animation, hides the prop at 8.4 s, and returns 0 after
 * target.currentBaseState.length seconds.
 */
using UnityEngine;

public class StateFootball : BasicState {
    bool propHidden;

    public StateFootball(Zombie target, int id) :
        base(target, id)
    {
        MusicController.Instance.StopPlaying();
        target.animator.SetBool("football", true);
        target.objs[2].SetActive(true);
        target.time = 0;
    }

    public override int Update()
    {
        target.time += Time.deltaTime;
        // propHidden makes sure the prop is hidden once, not every frame after 8.4 s.
        if (target.time >= 8.4f && !propHidden)
        {
            target.objs[2].SetActive(false);
            propHidden = true;
        }
        // The prop is hidden above only if this length exceeds 8.4 s; otherwise it is still active
        // on return.
        if (target.time > target.currentBaseState.length)
        {
            target.animator.SetBool("football", false);
            return 0;
        }

        return id;

    }
}
