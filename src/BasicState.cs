using UnityEngine;

/// <summary>
/// Base of every state: keeps the zombie it drives and its own id, which Update returns to stay.
/// </summary>
public class BasicState {
	protected Zombie target;
	protected int id;

	public BasicState(Zombie target, int id)
	{
		this.target = target;
		this.id = id;
	}

	public virtual int Update()
	{
		return id;
	}

	public virtual void DoAction(string action)
	{
	}
}
