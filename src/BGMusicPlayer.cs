/*
 * Plays background music at a volume saved in PlayerPrefs under musicVolume, with a default of 1.
 * levelFinished switches the AudioSource to resultMusic and plays it.
 */
using System;
using UnityEngine;

[Serializable]
public class BGMusicPlayer : MonoBehaviour {
	private static float musicVolume;

	public AudioClip resultMusic;

	public virtual void Awake()
	{
		musicVolume = PlayerPrefs.GetFloat("musicVolume", 1);
		GetComponent<AudioSource>().volume = musicVolume;
	}

	public virtual void levelFinished()
	{
		AudioSource source = GetComponent<AudioSource>();
		source.clip = resultMusic;
		source.Play();
	}

	public static void setMusicVolume(float to)
	{
		musicVolume = to;
		PlayerPrefs.SetFloat("musicVolume", to);
		// A new volume is saved and applied at once to the AudioSource of every BGMusicPlayer
		// found in the scene; players created later read it in their own Awake.
		foreach (BGMusicPlayer player in FindObjectsOfType(typeof(BGMusicPlayer)))
			player.GetComponent<AudioSource>().volume = to;
	}

	public virtual void Main()
	{
	}
}
