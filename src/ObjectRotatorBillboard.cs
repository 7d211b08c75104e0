using System;
using UnityEngine;

/// <summary>
/// Runs in edit mode too; it keeps a camera reference.
/// </summary>
[ExecuteInEditMode]
[Serializable]
public class ObjectRotatorBillboard : MonoBehaviour {
	private Camera cam;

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

	public ObjectRotatorBillboard()
	{
	}

}
