using System;
using UnityEngine;

/// <summary>
/// Each flag selects one position or rotation axis to lock.
/// </summary>
[Serializable]
public class LockPosition : MonoBehaviour {
	public bool lockX;

	public bool lockY;

	public bool lockZ;

	public bool lockXRot;

	public bool lockYRot;

	public bool lockZRot;

	public virtual void Start()
	{
	}

	public virtual void FixedUpdate()
	{
	}

	public virtual void Main()
	{
	}

	public LockPosition()
	{
	}

}
