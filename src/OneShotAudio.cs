/*
 * Keeps a static pool of new GameObjects, each with an AudioSource and named OneShotAudio followed
 * by its index. InitObjects replaces the pool and resets current to 0. CloseObjects destroys the
 * pooled objects.
 */
using System;
using UnityEngine;

[Serializable]
public class OneShotAudio : MonoBehaviour {
	private static int amount;

	private static int current;

	private static GameObject[] gos;

	private static AudioSource[] sources;

	public static void InitObjects(int amount)
	{
		OneShotAudio.amount = amount;
		current = 0;
		gos = new GameObject[amount];
		sources = new AudioSource[amount];
		for (int i = 0; i < amount; i++)
		{
			gos[i] = new GameObject("OneShotAudio" + i);
			sources[i] = gos[i].AddComponent<AudioSource>();
		}
	}

	public static void CloseObjects()
	{
		foreach (GameObject go in gos)
			Destroy(go);
	}

	public virtual void Main()
	{
	}
}
