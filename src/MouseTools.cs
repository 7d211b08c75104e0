using System;
using UnityEngine;
using Boo.Lang.Runtime;

/// <summary>
/// Static helpers that show and hide the cursor.
/// </summary>
[Serializable]
public class MouseTools : MonoBehaviour {
	public static void hideCursor()
	{
	}

	public static void showCursor()
	{
	}

	public virtual void Main()
	{
	}

	public MouseTools()
	{
	}
}
