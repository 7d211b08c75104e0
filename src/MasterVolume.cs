using System;
using UnityEngine;

/// <summary>
/// Volume and the fetched flag are static and shared by all instances.
/// </summary>
[Serializable]
public class MasterVolume : MonoBehaviour {
	private static float masterVolume;

	private static bool gotVolume;

	public virtual void Start()
	{
	}

	public static void setVolume(float to)
	{
	}

	public static void updateListeners()
	{
	}

	public virtual void Main()
	{
	}
}
