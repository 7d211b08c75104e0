/*
 * Deactivates its GameObject in Awake when the device generation, cast to int, is below
 * requiredGeneration. iPhoneGenerationNumber holds only an empty Main and constructor.
 */
using System;
using UnityEngine;

[Serializable]
public class iPhoneGenerationNumber {
	public virtual void Main()
	{
	}

	public iPhoneGenerationNumber()
	{
	}

}

[Serializable]
public class iPhoneObjectDeactivator : MonoBehaviour {
	public int requiredGeneration;

	public virtual void Awake()
	{
		if ((int)iPhone.generation < requiredGeneration)
			gameObject.active = false;
	}

	public virtual void Main()
	{
	}

	public iPhoneObjectDeactivator()
	{
	}

}
