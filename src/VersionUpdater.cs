using System;
using UnityEngine;
using Boo.Lang.Runtime;

/// <summary>
/// Update state is static, so it is shared across scenes and instances.
/// </summary>
[Serializable]
public class VersionUpdater : MonoBehaviour {
	private static bool isUpdateDone;

	private static bool needsUpdate;

	static VersionUpdater()
	{
		// Starts false; isUpdateDone keeps the bool default, also false.
		needsUpdate = false;
	}

	public virtual void Awake()
	{
	}

	public virtual void openWebUpdate()
	{
	}

	public virtual void checkUpdateAsync()
	{
	}

	public virtual void Main()
	{
	}
}
