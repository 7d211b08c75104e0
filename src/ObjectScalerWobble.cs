using System;
using UnityEngine;

/// <summary>
/// Runs in edit mode too, as well as in play mode.
/// </summary>
[ExecuteInEditMode]
[Serializable]
public class ObjectScalerWobble : MonoBehaviour {
	public virtual void Awake()
	{
	}

	public virtual void OnBecameVisible()
	{
	}

	public virtual void OnBecameInvisible()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}

	public ObjectScalerWobble()
	{
	}

}
