using System;
using UnityEngine;

/// <summary>
/// Music volume is static, so one value applies to every player.
/// </summary>
[Serializable]
public class BGMusicPlayer : MonoBehaviour {
	private static float musicVolume;

	public AudioClip resultMusic;

	public virtual void Awake()
	{
	}

	public virtual void levelFinished()
	{
	}

	public static void setMusicVolume(float to)
	{
	}

	public virtual void Main()
	{
	}
}
