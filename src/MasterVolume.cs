/*
 * Sets AudioListener.volume from a value saved under masterVolume. PlayerPrefs is read only on the
 * first Start in the process, and setVolume saves a new value and applies it at once.
 */
using System;
using UnityEngine;

[Serializable]
public class MasterVolume : MonoBehaviour {
	private static float masterVolume;

	private static bool gotVolume;

	public virtual void Start()
	{
		if (!gotVolume)
		{
			masterVolume = PlayerPrefs.GetFloat("masterVolume", 1);
			gotVolume = true;
		}
		updateListeners();
	}

	public static void setVolume(float to)
	{
		masterVolume = to;
		PlayerPrefs.SetFloat("masterVolume", to);
		updateListeners();
	}

	public static void updateListeners()
	{
		AudioListener.volume = masterVolume;
	}

	public virtual void Main()
	{
	}
}
