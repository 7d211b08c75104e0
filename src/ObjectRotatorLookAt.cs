/*
 * Each frame this moves the object to the average position of the centerTo transforms. It then
 * aims the object at lookAt, using the direction toward lookUp as its up vector.
 */
using System;
using UnityEngine;

[ExecuteInEditMode]
[Serializable]
public class ObjectRotatorLookAt : MonoBehaviour {
	public Transform[] centerTo;

	public Transform lookAt;

	public Transform lookUp;

	public virtual void Update()
	{
		Vector3 center = new Vector3(0, 0, 0);
		foreach (Transform t in centerTo)
			center = center + t.position;
		transform.position = center * (1f / centerTo.Length);
		transform.LookAt(lookAt, lookUp.position - transform.position);
	}

	public virtual void Main()
	{
	}

	public ObjectRotatorLookAt()
	{
	}

}
