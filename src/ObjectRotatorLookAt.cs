using System;
using UnityEngine;

/// <summary>
/// centerTo may hold several transforms; lookAt and lookUp are single transforms.
/// </summary>
[ExecuteInEditMode]
[Serializable]
public class ObjectRotatorLookAt : MonoBehaviour {
	public Transform[] centerTo;

	public Transform lookAt;

	public Transform lookUp;

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}

	public ObjectRotatorLookAt()
	{
	}

}
