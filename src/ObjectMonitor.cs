/*
 * Debug overlay in the top-left corner. It draws three rows, each ROW_HEIGHT pixels high, with the
 * counts of loaded textures, meshes and audio clips. The counts are taken again on every OnGUI
 * call. The static print methods log the name of every loaded object of one kind.
 */
using System;
using UnityEngine;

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
		// Resources.FindObjectsOfTypeAll also counts loaded assets and hidden objects, not only
		// those in the scene.
		GUI.Label(new Rect(0, 0, 200, ROW_HEIGHT), "Textures: " + Resources.FindObjectsOfTypeAll(typeof(Texture)).Length);
		GUI.Label(new Rect(0, ROW_HEIGHT, 200, ROW_HEIGHT), "Meshes: " + Resources.FindObjectsOfTypeAll(typeof(Mesh)).Length);
		GUI.Label(new Rect(0, ROW_HEIGHT * 2, 200, ROW_HEIGHT), "Audio clips: " + Resources.FindObjectsOfTypeAll(typeof(AudioClip)).Length);
	}

	public static void printTextureNames()
	{
		foreach (Texture texture in Resources.FindObjectsOfTypeAll(typeof(Texture)))
			Debug.Log(texture.name);
	}

	public static void printMeshNames()
	{
		foreach (Mesh mesh in Resources.FindObjectsOfTypeAll(typeof(Mesh)))
			Debug.Log(mesh.name);
	}

	public static void printAudioClipNames()
	{
		foreach (AudioClip clip in Resources.FindObjectsOfTypeAll(typeof(AudioClip)))
			Debug.Log(clip.name);
	}

	public virtual void Main()
	{
	}
}
