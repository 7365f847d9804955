using UnityEngine;

/// <summary>
/// The zombie on the screen: runs the current state each frame and enters the state whose id it
/// returns; the screen's buttons and animation events reach the states through it.
/// </summary>
public class Zombie : MonoBehaviour {
	public Animator animator;
	public GameObject model;
	public GameObject[] objs;
	public float time;
	public AnimatorStateInfo currentBaseState;

	BasicState state;
	int stateId;

	void Start () {
		SetState(0);
	}

	void Update () {
		currentBaseState = animator.GetCurrentAnimatorStateInfo(0);
		int next = state.Update();
		if (next != stateId) {
			SetState(next);
		}
	}

	public void SetState(int id)
	{
		switch (id) {
			case 0: state = new StateIdle(this, id); break;
			case 1: state = new StateTalking(this, id); break;
			case 2: state = new StateAction(this, id); break;
			case 3: state = new StateDance(this, id); break;
			case 4: state = new StateFootball(this, id); break;
			case 5: state = new StateGangnam(this, id); break;
			case 6: state = new StateHit(this, id); break;
			case 7: state = new StateRing(this, id); break;
			case 8: state = new StateRope(this, id); break;
			case 9: state = new StateShufflink(this, id); break;
			case 12: state = new StateItch(this, id); break;
			case 14: state = new StateSlapLeft(this, id); break;
			case 15: state = new StateSlapRight(this, id); break;
			default: return;
		}
		stateId = id;
	}

	public void DoAction(string action)
	{
		state.DoAction(action);
	}
}
