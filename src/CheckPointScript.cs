/*
 * One checkpoint trigger. After setup with an object to report, a listener and the one object
 * allowed to trigger it, it reports to the listener the first time that object enters. It then
 * ignores all entries until reset clears the triggered flag.
 */
using System;
using UnityEngine;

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
		pointIndex = index;
	}

	public virtual void setObject(GameObject @object)
	{
		objectRef = @object;
	}

	public virtual void setTriggerer(GameObject trigger)
	{
		triggererRef = trigger;
	}

	public virtual void setListener(CheckPointListener listener)
	{
		listenerRef = listener;
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (triggered || other.gameObject != triggererRef)
			return;
		triggered = true;
		listenerRef.checkPointTriggered(objectRef);
	}

	public virtual void reset()
	{
		triggered = false;
	}

	public virtual void Main()
	{
	}
}
