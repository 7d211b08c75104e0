/*
 * Base class for menu screens. MenuManager calls onShow and onHide when it switches menus. A
 * subclass can delay its onSelected reaction by calling setEpilogTime and then
 * startSelectedEpilog; Update then calls onSelected once, after that many seconds of Time.time
 * have passed.
 */
using System;
using UnityEngine;

[Serializable]
public class AbstractMenuHandler : MonoBehaviour {
	private double epilogStartTime;

	private double epilogTime;

	private bool inEpilog;

	public virtual void Awake()
	{
	}

	public virtual void onShow()
	{
	}

	public virtual void onHide()
	{
	}

	public virtual void setEpilogTime(double to)
	{
		epilogTime = to;
	}

	public virtual void startSelectedEpilog()
	{
		inEpilog = true;
		epilogStartTime = Time.time;
	}

	public virtual void onSelected()
	{
	}

	public virtual void Update()
	{
		if (inEpilog && Time.time - epilogStartTime >= epilogTime)
		{
			inEpilog = false;
			onSelected();
		}
	}

	public virtual void Main()
	{
	}
}
