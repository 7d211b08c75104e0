/*
 * Image-based on-screen keyboard. setRows splits a screen band into equal rows, setButtons gives
 * each row its horizontal extent and key labels, and show opens the keyboard with starting text
 * and a length limit. draw, run in OnGUI, paints the image and the text. It then maps each
 * mouse-down inside the band to a row and a key, splitting each row's width evenly among its keys.
 * When IGNORE_FIRST_EVENT is set, the first mouse-down after show is skipped.
 */
using System;
using System.Text.RegularExpressions;
using UnityEngine;

[Serializable]
public class RowData {
	public int rowStart;

	public int rowWidth;

	public string characters;
}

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
		BUTTON_HEIGHT = 60;
		BUTTON_WIDTH = 60;
		DELETE_CHARACTER = "<";
		READY_CHARACTER = "OK";
		IGNORE_FIRST_EVENT = true;
	}

	public virtual void setImage(Texture image)
	{
		keyboardImage = image;
	}

	public virtual void setRows(int top, int bottom, int rows)
	{
		// Integer division: top 300, bottom 500 and 3 rows give a rowHeight of 66. The band is
		// then 198 pixels high, and its last 2 pixels fall outside it.
		rowHeight = (bottom - top) / rows;
		rowData = new RowData[rows];
		keyboardBounds = new Rect(0, top, Screen.width, rowHeight * rows);
	}

	public virtual void setButtons(int rowIndex, int rowStart, int rowEnd, string characters)
	{
		// rowIndex must be below the row count passed to setRows.
		rowData[rowIndex] = new RowData { rowStart = rowStart, rowWidth = rowEnd - rowStart, characters = characters };
	}

	public virtual void setTextArea(Rect area, string style)
	{
		textBounds = area;
		textStyle = style;
	}

	public virtual void show(string txt, int max)
	{
		text = txt;
		maxLength = max;
		visible = true;
		done = false;
		openingFlag = IGNORE_FIRST_EVENT;
	}

	public virtual void hide()
	{
		visible = false;
	}

	public virtual void draw()
	{
		if (!visible)
			return;
		GUI.DrawTexture(keyboardBounds, keyboardImage);
		GUI.Label(textBounds, text, textStyle);
		Vector2 click = Event.current.mousePosition;
		if (Event.current.type != EventType.MouseDown)
			return;
		if (openingFlag)
		{
			openingFlag = false;
			return;
		}
		if (!keyboardBounds.Contains(click))
			return;
		// The ready and delete labels are keys of their own, however many characters they have.
		RowData row = rowData[(int)((click.y - keyboardBounds.y) / rowHeight)];
		MatchCollection keys = Regex.Matches(row.characters, Regex.Escape(READY_CHARACTER) + "|" + Regex.Escape(DELETE_CHARACTER) + "|.");
		// Key from the horizontal offset: rowStart 40, rowWidth 600 and 10 keys map a click at x
		// 100 to 60 * 10 / 600, which is key 1. The cast truncates toward zero, so only results
		// outside 0 to count minus 1 are ignored.
		int index = (int)((click.x - row.rowStart) * keys.Count / row.rowWidth);
		if (index < 0 || index >= keys.Count)
			return;
		string key = keys[index].Value;
		if (key == DELETE_CHARACTER)
			backspace();
		else if (key == READY_CHARACTER)
		{
			done = true;
			hide();
		}
		else if (text.Length < maxLength)
			text += key;
	}

	private void backspace()
	{
		if (text.Length > 0)
			text = text.Substring(0, text.Length - 1);
	}

	public virtual void Main()
	{
	}
}
