using System;
using UnityEngine;

/// <summary>
/// Pool state is static: the amount, the current slot, and matching object and source arrays.
/// </summary>
[Serializable]
public class OneShotAudio : MonoBehaviour {
	private static int amount;

	private static int current;

	private static GameObject[] gos;

	private static AudioSource[] sources;

	/// <summary>
	/// The amount parameter shadows the static field of the same name.
	/// </summary>
	public static void InitObjects(int amount)
	{
	}

	public static void CloseObjects()
	{
	}

	public virtual void Main()
	{
	}
}
