/*
 * Counts laps over the ordered checkPoints array. Awake gives each CheckPointScript its index, its
 * object and this manager as listener. setTriggerer names the one object that may trigger the
 * checkpoints, and a trigger counts only if it hits the checkpoint at nextCheckPointIndex. At the
 * end of a lap the manager either reports lapComplete to listenerRef and rearms every checkpoint,
 * or reports lastCheckPoint once lapAmount laps are done.
 */
using System;
using UnityEngine;

[Serializable]
public class CheckPointManager : CheckPointListener {
	public virtual void Awake()
	{
		for (int i = 0; i < checkPoints.Length; i++)
		{
			CheckPointScript script = checkPoints[i].GetComponent<CheckPointScript>();
			script.setIndex(i);
			script.setObject(checkPoints[i]);
			script.setListener(this);
		}
	}

	public virtual void setListener(CheckPointListener listener)
	{
		listenerRef = listener;
	}

	public virtual void setTriggerer(GameObject @object)
	{
		foreach (GameObject checkPoint in checkPoints)
			checkPoint.GetComponent<CheckPointScript>().setTriggerer(@object);
	}

	public virtual void resetForLap()
	{
		nextCheckPointIndex = 0;
		foreach (GameObject checkPoint in checkPoints)
			checkPoint.GetComponent<CheckPointScript>().reset();
	}

	public override void checkPointTriggered(GameObject checkPoint)
	{
		if (checkPoint != checkPoints[nextCheckPointIndex])
		{
			// Out of order: it counts nothing and can trigger again when its turn comes.
			checkPoint.GetComponent<CheckPointScript>().reset();
			return;
		}
		if (nextCheckPointIndex < checkPoints.Length - 1)
		{
			nextCheckPointIndex++;
			return;
		}
		// Example: with lapAmount 3, currentLap going from 2 to 3 ends the race here, and the
		// checkpoints are not rearmed.
		currentLap++;
		if (currentLap >= lapAmount)
		{
			listenerRef.lastCheckPoint(currentLap);
			return;
		}
		listenerRef.lapComplete(currentLap);
		resetForLap();
	}

	public override void Main()
	{
	}

	public GameObject[] checkPoints;

	public int nextCheckPointIndex;

	public int currentLap;

	public int lapAmount;

	public CheckPointListener listenerRef;
}
