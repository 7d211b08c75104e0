/*
 * Checks the web scripts against answers served from temporary files, which the stub WWW reads
 * from disk rather than the network: a version check that notices a newer server version and opens
 * the update page, and a run check that keeps the server's refusal or a network error.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class WebTests {
	private static string serve(string answer)
	{
		string path = Path.GetTempFileName();
		File.WriteAllText(path, answer);
		return new Uri(path).AbsoluteUri;
	}

	[Fact]
	public void newerVersionOnTheServerIsNoticedAndTheUpdatePageOpens()
	{
		VersionUpdater updater = new GameObject("Updater").AddComponent<VersionUpdater>();
		updater.version = "1.0";
		updater.versionUrl = serve("1.1\n");
		updater.updateUrl = "file:///update.html";
		updater.Awake();
		// needsUpdate is static, so it is read with no target. Server version "1.1" is newer than
		// "1.0"; once the local version is also "1.1", the trailing newline should not count as
		// newer.
		Assert.True(Host.field<bool>(typeof(VersionUpdater), null, "needsUpdate"));
		updater.version = "1.1";
		updater.checkUpdateAsync();
		Assert.False(Host.field<bool>(typeof(VersionUpdater), null, "needsUpdate"));
		Assert.Equal(new[] { "OpenURL file:///update.html" }, Host.output(updater.openWebUpdate));
	}

	[Fact]
	public void runCheckKeepsItsServersRefusalOrANetworkError()
	{
		WebRunCheck runCheck = new GameObject("RunCheck").AddComponent<WebRunCheck>();
		bool get(string name) => Host.field<bool>(typeof(WebRunCheck), runCheck, name);
		runCheck.check(serve("false"));
		Assert.True(get("checkDone"));
		Assert.False(get("result"));
		Assert.False(get("netError"));
		// Nothing listens on port 1 of localhost, so the request should fail and set netError,
		// while result stays false.
		runCheck.check("http://localhost:1/");
		Assert.True(get("netError"));
		Assert.False(get("result"));
	}
}
