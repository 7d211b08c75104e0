/*
 * Pins the chosen position axes and Euler rotation axes to the values the transform had at Start.
 * It writes them back on every physics step, so other movement on a locked axis is undone before
 * it builds up. Unlocked axes keep whatever value they currently have.
 */
using System;
using UnityEngine;

[Serializable]
public class LockPosition : MonoBehaviour {
	public bool lockX;

	public bool lockY;

	public bool lockZ;

	public bool lockXRot;

	public bool lockYRot;

	public bool lockZRot;
	private Vector3 startPosition;
	private Vector3 startRotation;

	public virtual void Start()
	{
		startPosition = transform.position;
		startRotation = transform.eulerAngles;
	}

	public virtual void FixedUpdate()
	{
		Vector3 position = transform.position;
		Vector3 rotation = transform.eulerAngles;
		if (lockX)
			position.x = startPosition.x;
		if (lockY)
			position.y = startPosition.y;
		if (lockZ)
			position.z = startPosition.z;
		if (lockXRot)
			rotation.x = startRotation.x;
		if (lockYRot)
			rotation.y = startRotation.y;
		if (lockZRot)
			rotation.z = startRotation.z;
		transform.position = position;
		transform.eulerAngles = rotation;
	}

	public virtual void Main()
	{
	}

	public LockPosition()
	{
	}

}
