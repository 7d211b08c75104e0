// The start: plays the engine's part for the game's first scene, runs its frames and prints what the game did.
using System;
using UnityEngine;

public static class Program {
	// Calls a message on every live, enabled script that has it, as the engine does.
	private static void send(string message, params object[] args)
	{
		foreach (MonoBehaviour behaviour in UnityEngine.Object.FindObjectsOfType(typeof(MonoBehaviour)))
			if (behaviour.enabled)
				behaviour.GetType().GetMethod(message)?.Invoke(behaviour, args);
	}

	public static void Main()
	{
		GameObject menus = new GameObject("Menus");
		MenuManager menuManager = menus.AddComponent<MenuManager>();
		menus.AddComponent<AudioSource>();
		menuManager.audioPlayer = menus.AddComponent<UIAudioPlayer>();
		menuManager.skin = new GUISkin { name = "MenuSkin" };
		menuManager.firstMenu = new GameObject("MainMenu");
		menuManager.firstMenu.AddComponent<AbstractMenuHandler>();
		menuManager.firstMenuLevelSelect = new GameObject("LevelSelect");
		menuManager.firstMenuLevelSelect.AddComponent<AbstractMenuHandler>();

		CheckPointManager track = new GameObject("Track").AddComponent<CheckPointManager>();
		track.lapAmount = 2;
		track.checkPoints = new GameObject[3];
		for (int i = 0; i < track.checkPoints.Length; i++)
		{
			track.checkPoints[i] = new GameObject("CheckPoint" + i);
			track.checkPoints[i].AddComponent<CheckPointScript>();
		}
		GameObject car = new GameObject("Car");
		Collider carCollider = car.AddComponent<Collider>();

		GameObject musicObject = new GameObject("Music");
		AudioSource musicSource = musicObject.AddComponent<AudioSource>();
		musicSource.clip = new AudioClip { name = "RaceMusic" };
		BGMusicPlayer music = musicObject.AddComponent<BGMusicPlayer>();
		music.resultMusic = new AudioClip { name = "ResultMusic" };

		send("Awake");
		send("Start");
		track.setTriggerer(car);
		track.setListener(new GameObject("RaceListener").AddComponent<CheckPointListener>());
		// The music's AudioSource plays on awake.
		musicSource.Play();
		foreach (AbstractMenuHandler menu in UnityEngine.Object.FindObjectsOfType(typeof(AbstractMenuHandler)))
			Console.WriteLine("Menu shown: " + menu.gameObject.name);

		for (int lap = 0; lap < track.lapAmount; lap++)
		{
			foreach (GameObject checkPoint in track.checkPoints)
			{
				Time.time += 0.5f;
				send("Update");
				send("FixedUpdate");
				send("OnGUI");
				// The car drives into the checkpoint's trigger.
				checkPoint.GetComponent<CheckPointScript>().OnTriggerEnter(carCollider);
			}
			Console.WriteLine("currentLap after lap " + (lap + 1) + ": " + track.currentLap);
		}
		music.levelFinished();
	}
}
