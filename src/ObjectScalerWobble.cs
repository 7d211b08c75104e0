/*
 * Pulses the scale captured in Awake by up to 10 percent either way. It follows a sine of time
 * with a period of about 1.57 seconds, and runs only while visible.
 */
using System;
using UnityEngine;

[ExecuteInEditMode]
[Serializable]
public class ObjectScalerWobble : MonoBehaviour {
	private Vector3 size;

	public virtual void Awake()
	{
		size = transform.localScale;
	}

	public virtual void OnBecameVisible()
	{
		enabled = true;
	}

	public virtual void OnBecameInvisible()
	{
		enabled = false;
	}

	public virtual void Update()
	{
		transform.localScale = size * (1 + 0.1f * (float)Math.Sin(Time.time * 4));
	}

	public virtual void Main()
	{
	}

	public ObjectScalerWobble()
	{
	}

}
