/*
 * Static text entry from the hardware keyboard. show sets the starting text and the length limit.
 * draw, which must run in an OnGUI pass because it uses GUI.Label, applies the typed characters
 * each frame. Enter sets done and hides the entry.
 */
using System;
using UnityEngine;

[Serializable]
public class TextInput : MonoBehaviour {
	public static int BUTTON_HEIGHT;

	public static int BUTTON_WIDTH;

	private static string text;

	private static bool done;

	private static int buttonHeight;

	public static bool visible;

	public static int maxLength;

	public static string instructionLabel;

	public static Rect[] precalculatedButton;

	static TextInput()
	{
		BUTTON_HEIGHT = 60;
		BUTTON_WIDTH = 60;
		precalculatedButton = new Rect[15];
	}

	public static void show(string txt, int max)
	{
		text = txt;
		maxLength = max;
		visible = true;
		done = false;
	}

	public static void draw()
	{
		if (!visible)
			return;
		foreach (char c in Input.inputString)
		{
			if (c == '\b')
				backspace();
			else if (c == '\n' || c == '\r')
			{
				// Returning here skips the labels for this frame and drops any characters typed
				// after Enter.
				done = true;
				visible = false;
				return;
			}
			else if (text.Length < maxLength)
				text += c;
		}
		GUI.Label(new Rect(0, 0, Screen.width, BUTTON_HEIGHT), instructionLabel);
		GUI.Label(new Rect(0, BUTTON_HEIGHT, Screen.width, BUTTON_HEIGHT), text);
	}

	public static void backspace()
	{
		if (text.Length > 0)
			text = text.Substring(0, text.Length - 1);
	}

	public virtual void Main()
	{
	}
}
