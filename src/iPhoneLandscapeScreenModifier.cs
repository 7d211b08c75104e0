using System;
using UnityEngine;
using Boo.Lang.Runtime;

/// <summary>
/// Keeps one static instance; orientation state is static and shared.
/// </summary>
[Serializable]
public class iPhoneLandscapeScreenModifier : MonoBehaviour {
	private static iPhoneLandscapeScreenModifier instance;

	private static double runs;

	private static double lastOrientation;

	private static bool flipped;

	static iPhoneLandscapeScreenModifier()
	{
		// Starts false; runs and lastOrientation keep the default 0.
		flipped = false;
	}

	public virtual void Awake()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void setFlipped()
	{
	}

	public static void updateInstance(bool active)
	{
	}

	public virtual void restoreGUIMatrix()
	{
	}

	public virtual void update(bool active)
	{
	}

	public virtual void Main()
	{
	}
}
