using System;
using UnityEngine;
using Boo.Lang.Runtime;

/// <summary>
/// Holds the check URL plus separate flags for checking, done, result and network error.
/// </summary>
[Serializable]
public class WebRunCheck : MonoBehaviour {
	private string url;

	private bool checking;

	private bool checkDone;

	private bool result;

	private bool netError;

	public virtual void setOKToRun()
	{
	}

	public virtual void check(string url)
	{
	}

	public virtual void Main()
	{
	}
}
