/*
 * Checks the sound scripts: saved master and music volumes applied and saved again, result music
 * at the end of a level, a trigger that stops a source for only one collider, and a pool of audio
 * objects made and removed. The stub PlayerPrefs keep values for the whole run, so each test
 * writes the keys it reads.
 */
using UnityEngine;
using Xunit;

public class SoundTests {
	[Fact]
	public void savedMasterVolumeIsAppliedAtStartAndSetVolumeSavesAndAppliesIt()
	{
		PlayerPrefs.SetFloat("masterVolume", 0.3f);
		// Start is expected to apply the saved 0.3 to AudioListener.volume, and setVolume to both
		// apply 0.6 and save it.
		new GameObject("Volume").AddComponent<MasterVolume>().Start();
		Assert.Equal(0.3f, AudioListener.volume);
		MasterVolume.setVolume(0.6f);
		Assert.Equal(0.6f, AudioListener.volume);
		Assert.Equal(0.6f, PlayerPrefs.GetFloat("masterVolume", 1));
	}

	[Fact]
	public void musicPlaysAtTheSavedVolumeAndEndsWithResultMusic()
	{
		PlayerPrefs.SetFloat("musicVolume", 0.4f);
		GameObject music = new GameObject("Music");
		AudioSource source = music.AddComponent<AudioSource>();
		BGMusicPlayer player = music.AddComponent<BGMusicPlayer>();
		player.resultMusic = new AudioClip { name = "result" };
		player.Awake();
		Assert.Equal(0.4f, source.volume);
		// The static setter reaches the player's own AudioSource, and the saved value is updated
		// too.
		BGMusicPlayer.setMusicVolume(0.8f);
		Assert.Equal(0.8f, source.volume);
		Assert.Equal(0.8f, PlayerPrefs.GetFloat("musicVolume", 1));
		// The single printed line shows that the result clip plays at the current music volume.
		Assert.Equal(new[] { "Play result at volume 0.8" }, Host.output(player.levelFinished));
	}

	[Fact]
	public void onlyColToEnteringStopsTheSource()
	{
		AudioTriggerScript trigger = new GameObject("Trigger").AddComponent<AudioTriggerScript>();
		trigger.colTo = new GameObject("Car").AddComponent<Collider>();
		trigger.stopSource = new GameObject("Engine").AddComponent<AudioSource>();
		trigger.stopSource.clip = new AudioClip { name = "engine" };
		Assert.Empty(Host.output(() => trigger.OnTriggerEnter(new GameObject("Other").AddComponent<Collider>())));
		// Another collider prints nothing, and only colTo stops the source, which the stub prints
		// as "Stop engine".
		Assert.Equal(new[] { "Stop engine" }, Host.output(() => trigger.OnTriggerEnter(trigger.colTo)));
	}

	[Fact]
	public void poolMakesAndRemovesItsAudioObjects()
	{
		// Counts are taken relative to the start, because sources from other tests stay in the
		// live list. InitObjects(3) should add three, and CloseObjects should remove them again
		// through the stub's immediate Destroy.
		int before = Resources.FindObjectsOfTypeAll(typeof(AudioSource)).Length;
		OneShotAudio.InitObjects(3);
		Assert.Equal(before + 3, Resources.FindObjectsOfTypeAll(typeof(AudioSource)).Length);
		OneShotAudio.CloseObjects();
		Assert.Equal(before, Resources.FindObjectsOfTypeAll(typeof(AudioSource)).Length);
	}
}
