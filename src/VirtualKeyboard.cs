using System;
using UnityEngine;

/// <summary>
/// One keyboard row: where it starts, how wide it is and which characters it holds.
/// </summary>
[Serializable]
public class RowData {
	public int rowStart;

	public int rowWidth;

	public string characters;
}

/// <summary>
/// Unlike TextInput, the text and visibility are kept per instance.
/// </summary>
[Serializable]
public class VirtualKeyboard {
	public static int BUTTON_HEIGHT;

	public static int BUTTON_WIDTH;

	public static string DELETE_CHARACTER;

	public static string READY_CHARACTER;

	public static bool IGNORE_FIRST_EVENT;

	public Texture keyboardImage;

	private string text;

	private bool done;

	private int rowHeight;

	private bool visible;

	private int maxLength;

	private Rect keyboardBounds;

	private Rect textBounds;

	private string textStyle;

	private bool openingFlag;

	private RowData[] rowData;

	static VirtualKeyboard()
	{
		// Keys are 60x60 pixels.
		BUTTON_HEIGHT = 60;
		BUTTON_WIDTH = 60;
		// These labels mark the delete and ready keys, so row characters should not reuse them.
		DELETE_CHARACTER = "<";
		READY_CHARACTER = "OK";
		// Starts true.
		IGNORE_FIRST_EVENT = true;
	}

	public virtual void setImage(Texture image)
	{
	}

	/// <summary>
	/// Takes the top and bottom bounds and a row count.
	/// </summary>
	public virtual void setRows(int top, int bottom, int rows)
	{
	}

	/// <summary>
	/// rowIndex picks the row; characters holds that row's keys.
	/// </summary>
	public virtual void setButtons(int rowIndex, int rowStart, int rowEnd, string characters)
	{
	}

	public virtual void setTextArea(Rect area, string style)
	{
	}

	public virtual void show(string txt, int max)
	{
	}

	public virtual void hide()
	{
	}

	public virtual void draw()
	{
	}

	private void backspace()
	{
	}

	public virtual void Main()
	{
	}
}
