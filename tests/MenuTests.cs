using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class MenuTests {
	/// <summary>
	/// Records each callback it gets, so the tests can check their count and order.
	/// </summary>
	private class Menu : AbstractMenuHandler {
		public List<string> heard = new List<string>();
		public override void onShow() { heard.Add("show"); }
		public override void onHide() { heard.Add("hide"); }
		public override void onSelected() { heard.Add("selected"); }
	}

	[Fact]
	public void firstMenuOfTheStartModeShowsAndChangeMenuSwitches()
	{
		foreach (int startFrom in new[] { MenuManager.START_FROM_SPLASH, MenuManager.START_FROM_LEVEL_SELECT })
		{
			MenuManager manager = new GameObject("Menus").AddComponent<MenuManager>();
			manager.skin = new GUISkin();
			Menu first = new GameObject("First").AddComponent<Menu>();
			Menu levelSelect = new GameObject("LevelSelect").AddComponent<Menu>();
			manager.firstMenu = first.gameObject;
			manager.firstMenuLevelSelect = levelSelect.gameObject;
			// The start mode is static and is set before Awake, which reads it; the stub's
			// AddComponent does not call Awake itself.
			MenuManager.setStartFrom(startFrom);
			manager.Awake();
			// Splash mode should show firstMenu and level-select mode firstMenuLevelSelect, with
			// the other menu switched off.
			Menu shown = startFrom == MenuManager.START_FROM_SPLASH ? first : levelSelect;
			Menu other = shown == first ? levelSelect : first;
			Assert.Same(manager.skin, UIBuilder.skin);
			Assert.True(shown.gameObject.active);
			Assert.False(other.gameObject.active);
			MenuManager.changeMenu(other.gameObject);
			Assert.False(shown.gameObject.active);
			Assert.True(other.gameObject.active);
			// The menu shown at Awake hears show and then hide; the menu switched to hears only
			// show.
			Assert.Equal(new[] { "show", "hide" }, shown.heard);
			Assert.Equal(new[] { "show" }, other.heard);
		}
		// The loop ends in level-select mode, so the static start mode is put back to splash for
		// later tests.
		MenuManager.setStartFrom(MenuManager.START_FROM_SPLASH);
	}

	[Fact]
	public void onSelectedRunsOnceWhenEpilogTimeHasPassed()
	{
		Menu menu = new GameObject("Menu").AddComponent<Menu>();
		// With a delay of 1 from time 10, the Update at 10.5 is too early; after the Updates at 11
		// and 12, onSelected has been called exactly once in all.
		menu.setEpilogTime(1);
		Time.time = 10;
		menu.startSelectedEpilog();
		Time.time = 10.5f;
		menu.Update();
		Assert.Empty(menu.heard);
		Time.time = 11;
		menu.Update();
		Time.time = 12;
		menu.Update();
		Assert.Equal(new[] { "selected" }, menu.heard);
	}

	[Fact]
	public void listBackgroundAndShadedLabelAreDrawnWithTheSkinsStyles()
	{
		UIBuilder.skin = new GUISkin { name = "Skin" };
		string[] drawn = Host.output(() =>
		{
			UIBuilder.createListBg(new Rect(0, 0, 100, 50));
			UIBuilder.createShadedLabel(new Rect(10, 10, 80, 20), "Go", "Title");
		});
		// The stub names each style as skin name, dot, style name. The list background is an empty
		// Box, and the shaded label draws its Shadow style 2 right and 2 down before the label
		// itself.
		Assert.Equal(new[] { "Box (0, 0, 100, 50) \"\" Skin.ListBg", "Label (12, 12, 80, 20) \"Go\" Skin.TitleShadow", "Label (10, 10, 80, 20) \"Go\" Skin.Title" }, drawn);
	}

	[Fact]
	public void eachPlayMethodPlaysItsOwnClip()
	{
		GameObject ui = new GameObject("UI");
		// The expected lines come from the stub AudioSource's PlayOneShot at its default volume 1,
		// so the player needs an AudioSource on the same object.
		ui.AddComponent<AudioSource>();
		UIAudioPlayer player = ui.AddComponent<UIAudioPlayer>();
		player.pressSound = new AudioClip { name = "press" };
		player.hoverSound = new AudioClip { name = "hover" };
		player.selectSound = new AudioClip { name = "select" };
		player.typeSound = new AudioClip { name = "type" };
		string[] played = Host.output(() =>
		{
			player.playPressSound();
			player.playHoverSound();
			player.playSelectSound();
			player.playTypeSound();
		});
		Assert.Equal(new[] { "PlayOneShot press at volume 1", "PlayOneShot hover at volume 1", "PlayOneShot select at volume 1", "PlayOneShot type at volume 1" }, played);
	}
}
