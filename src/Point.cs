/*
 * Serializable record of a creation time and a line-break flag, without behaviour.
 */
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class Point
{
	public float timeCreated;

    public bool lineBreak;
}
