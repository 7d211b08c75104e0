using System;
using UnityEngine;

/// <summary>
/// Listener and manager in one: it receives checkpoint hits and reports laps on to listenerRef.
/// </summary>
[Serializable]
public class CheckPointManager : CheckPointListener {
	public virtual void Awake()
	{
	}

	public virtual void setListener(CheckPointListener listener)
	{
	}

	public virtual void setTriggerer(GameObject @object)
	{
	}

	public virtual void resetForLap()
	{
	}

	public override void checkPointTriggered(GameObject checkPoint)
	{
	}

	public override void Main()
	{
	}

	/// <summary>
	/// nextCheckPointIndex indexes this array, so it must stay below its length.
	/// </summary>
	public GameObject[] checkPoints;

	public int nextCheckPointIndex;

	public int currentLap;

	public int lapAmount;

	public CheckPointListener listenerRef;
}
