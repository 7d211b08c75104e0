/*
 * Turns the object toward the main camera every frame. The visibility callbacks disable the
 * component while it is off screen, so Update stops running.
 */
using System;
using UnityEngine;

[ExecuteInEditMode]
[Serializable]
public class ObjectRotatorBillboard : MonoBehaviour {
	private Camera cam;

	public virtual void Awake()
	{
		cam = Camera.main;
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
		transform.LookAt(cam.transform, Vector3.up);
	}

	public virtual void Main()
	{
	}

	public ObjectRotatorBillboard()
	{
	}

}
