/*
 * Update keeps its own id while MusicController.Instance.Source plays and returns 0 on the first
 * frame it stops.
 */
using UnityEngine;

public class StateTalking : BasicState {
    public StateTalking(Zombie target, int id) :
        base(target, id)
    {
        Talking();
        
	}

	public override int Update()
	{
        
        if (!MusicController.Instance.Source.isPlaying)
        {
            return 0;
        }

		return id;
		
	}

    void Talking()
    {

    }
}
