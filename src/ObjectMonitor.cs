using System;
using UnityEngine;

/// <summary>
/// ROW_HEIGHT is 15 pixels per row.
/// </summary>
[Serializable]
public class ObjectMonitor : MonoBehaviour {
	public static int ROW_HEIGHT;

	static ObjectMonitor()
	{
		ROW_HEIGHT = 15;
	}

	public virtual void Awake()
	{
	}

	public virtual void OnGUI()
	{
	}

	public static void printTextureNames()
	{
	}

	public static void printMeshNames()
	{
	}

	public static void printAudioClipNames()
	{
	}

	public virtual void Main()
	{
	}
}
