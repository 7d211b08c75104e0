/*
 * Plain class with only an empty Main method and constructor.
 */
using System;
using UnityEngine;

[Serializable]
public class RectTools {
	public virtual void Main()
	{
	}

	public RectTools()
	{
	}

}
