/*
 * Static drawing helpers that share one GUISkin and one audio player, both assigned in
 * MenuManager.Awake. createShadedLabel draws the text twice: first in the prefix-plus-Shadow
 * style, offset 2 pixels right and down, then in the prefix style on top.
 */
using System;
using UnityEngine;

[ExecuteInEditMode]
[Serializable]
public class UIBuilder : MonoBehaviour {
	private static int BUTTON_WIDTH;

	private static int BUTTON_HEIGHT;

	private static int SMALL_BUTTON_WIDTH;

	public static GUISkin skin;

	public static UIAudioPlayer audioPlayer;

	static UIBuilder()
	{
		BUTTON_WIDTH = 400;
		BUTTON_HEIGHT = 43;
		SMALL_BUTTON_WIDTH = 200;
	}

	public static void createListBg(Rect place)
	{
		GUI.Box(place, "", skin.GetStyle("ListBg"));
	}

	public static void createShadedLabel(Rect place, string text, string elementPrefix)
	{
		GUI.Label(new Rect(place.x + 2, place.y + 2, place.width, place.height), text, skin.GetStyle(elementPrefix + "Shadow"));
		GUI.Label(place, text, skin.GetStyle(elementPrefix));
	}

	public virtual void Main()
	{
	}

	public UIBuilder()
	{
	}

}
