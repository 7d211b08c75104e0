/*
 * Base receiver with empty checkpoint, lap and final-lap hooks that subclasses override.
 */
using System;
using UnityEngine;

[Serializable]
public class CheckPointListener : MonoBehaviour {
	public virtual void checkPointTriggered(GameObject @object)
	{
	}

	public virtual void lapComplete(int lapNumber)
	{
	}

	public virtual void lastCheckPoint(int completeLaps)
	{
	}

	public virtual void Main()
	{
	}
}
