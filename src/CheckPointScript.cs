using System;
using UnityEngine;

/// <summary>
/// Each checkpoint keeps its own index, listener, triggerer and triggered flag.
/// </summary>
[Serializable]
public class CheckPointScript : MonoBehaviour {
	private int pointIndex;

	private CheckPointListener listenerRef;

	private bool triggered;

	private GameObject objectRef;

	private GameObject triggererRef;

	public virtual void Awake()
	{
	}

	public virtual void setIndex(int index)
	{
	}

	public virtual void setObject(GameObject @object)
	{
	}

	public virtual void setTriggerer(GameObject trigger)
	{
	}

	public virtual void setListener(CheckPointListener listener)
	{
	}

	public virtual void OnTriggerEnter(Collider other)
	{
	}

	public virtual void reset()
	{
	}

	public virtual void Main()
	{
	}
}
