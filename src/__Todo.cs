/*
 * Component with only an empty Main method and constructor.
 */
using System;
using UnityEngine;

[Serializable]
public class __Todo : MonoBehaviour {
	public virtual void Main()
	{
	}

	public __Todo()
	{
	}

}
