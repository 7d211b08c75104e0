/*
 * Stops stopSource when the collider set in colTo enters this object's trigger, and ignores every
 * other collider.
 */
using System;
using UnityEngine;

[Serializable]
public class AudioTriggerScript : MonoBehaviour {
	public Collider colTo;

	public AudioSource stopSource;

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other == colTo)
			stopSource.Stop();
	}

	public virtual void Main()
	{
	}

	public AudioTriggerScript()
	{
	}

}
