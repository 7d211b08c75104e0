/*
 * Records the answer of a web check. check fetches url in a coroutine; when the reply arrives,
 * result is true only if there was no network error and the trimmed reply is exactly true.
 * setOKToRun marks the check as done and passed without any request.
 */
using System;
using System.Collections;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class WebRunCheck : MonoBehaviour {
	private string url;

	private bool checking;

	private bool checkDone;

	private bool result;

	private bool netError;

	public virtual void setOKToRun()
	{
		checkDone = true;
		result = true;
	}

	public virtual void check(string url)
	{
		IEnumerator ask()
		{
			WWW www = new WWW(url);
			yield return www;
			checking = false;
			checkDone = true;
			netError = www.error != null;
			result = !netError && www.text.Trim() == "true";
		}
		this.url = url;
		checking = true;
		StartCoroutine(ask());
	}

	public virtual void Main()
	{
	}
}
