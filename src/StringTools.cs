/*
 * Plain class with only an empty Main method and constructor.
 */
using System;
using UnityEngine;

[Serializable]
public class StringTools {
	public virtual void Main()
	{
	}

	public StringTools()
	{
	}
}
