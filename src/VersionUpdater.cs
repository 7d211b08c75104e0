/*
 * Once per process, the first Awake starts a coroutine that downloads the text at versionUrl. When
 * the reply arrives without error and its trimmed text differs from version, needsUpdate is set.
 * openWebUpdate opens updateUrl with Application.OpenURL.
 */
using System;
using System.Collections;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class VersionUpdater : MonoBehaviour {
	private static bool isUpdateDone;

	private static bool needsUpdate;
	// Settings: the game's own version, where the server names the newest one, and the update page.
	public string version;
	public string versionUrl;
	public string updateUrl;

	static VersionUpdater()
	{
		needsUpdate = false;
	}

	public virtual void Awake()
	{
		if (isUpdateDone)
			return;
		// Set before the request starts, so a later Awake, even on another instance, starts no
		// second check.
		isUpdateDone = true;
		checkUpdateAsync();
	}

	public virtual void openWebUpdate()
	{
		Application.OpenURL(updateUrl);
	}

	public virtual void checkUpdateAsync()
	{
		IEnumerator ask()
		{
			WWW www = new WWW(versionUrl);
			yield return www;
			needsUpdate = www.error == null && www.text.Trim() != version;
		}
		StartCoroutine(ask());
	}

	public virtual void Main()
	{
	}
}
