/*
 * Rotates the GUI for landscape orientation. update, reached statically through updateInstance on
 * the last instance to run Awake, first resets GUI.matrix. Then, while active and flipped, it
 * rotates all later GUI drawing by 180 degrees around the screen centre. flipped is true for
 * LandscapeRight.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class iPhoneLandscapeScreenModifier : MonoBehaviour {
	private static iPhoneLandscapeScreenModifier instance;

	private static double runs;

	private static double lastOrientation;

	private static bool flipped;

	static iPhoneLandscapeScreenModifier()
	{
		flipped = false;
	}

	public virtual void Awake()
	{
		instance = this;
	}

	public virtual void Start()
	{
		lastOrientation = (double)Input.deviceOrientation;
		flipped = Input.deviceOrientation == DeviceOrientation.LandscapeRight;
	}

	public virtual void setFlipped()
	{
		GUIUtility.RotateAroundPivot(180, new Vector2(Screen.width / 2f, Screen.height / 2f));
	}

	public static void updateInstance(bool active)
	{
		instance.update(active);
	}

	public virtual void restoreGUIMatrix()
	{
		GUI.matrix = Matrix4x4.identity;
	}

	public virtual void update(bool active)
	{
		DeviceOrientation orientation = Input.deviceOrientation;
		// Only a change to a landscape orientation while active updates flipped. Face-up,
		// face-down and portrait keep the last landscape state.
		if (active && (double)orientation != lastOrientation && (orientation == DeviceOrientation.LandscapeLeft || orientation == DeviceOrientation.LandscapeRight))
		{
			lastOrientation = (double)orientation;
			runs++;
			flipped = orientation == DeviceOrientation.LandscapeRight;
		}
		restoreGUIMatrix();
		if (active && flipped)
			setFlipped();
	}

	public virtual void Main()
	{
	}
}
