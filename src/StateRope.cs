/*
 * Plays the rope sound and animation with objs[7] shown, then hides it and plays fall at 20 s and
 * padaet at 21.8 s, returning 0 after target.currentBaseState.length.
 */
using UnityEngine;

public class StateRope : BasicState {
    bool fallPlayed;
    bool padaetPlayed;

    public StateRope(Zombie target, int id) :
        base(target, id)
    {
        MusicController.Instance.StopPlaying();
        MusicController.Instance.PlayEffectByName("rope");
        target.animator.SetBool("rope", true);
        target.objs[7].SetActive(true);
        // Zeroed here so both cue times count from state entry.
        target.time = 0;
    }

    public override int Update()
    {
        target.time += Time.deltaTime;
        // Each bool keeps its cue from firing on every frame after its time.
        if (target.time >= 20 && !fallPlayed)
        {
            target.objs[7].SetActive(false);
            MusicController.Instance.PlayEffectByName("fall");
            fallPlayed = true;
        }
        if (target.time >= 21.8f && !padaetPlayed)
        {
            MusicController.Instance.PlayEffectByName("padaet");
            padaetPlayed = true;
        }
        Debug.Log(target.time);
        // Both cues fire only if this length exceeds their times.
        if (target.time > target.currentBaseState.length)
        {
            target.animator.SetBool("rope", false);
            return 0;
        }

        return id;

    }
}
