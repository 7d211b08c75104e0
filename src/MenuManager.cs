/*
 * Switches between menu objects. Awake hands the skin and audio player to UIBuilder and
 * deactivates the menus. It then shows firstMenuLevelSelect when startFrom equals
 * START_FROM_LEVEL_SELECT, and firstMenu otherwise.
 */
using System;
using UnityEngine;

[ExecuteInEditMode]
[Serializable]
public class MenuManager : MonoBehaviour {
	private static AbstractMenuHandler activeMenu;

	public static int START_FROM_SPLASH;

	public static int START_FROM_LEVEL_SELECT;

	public static int startFrom;

	public UIAudioPlayer audioPlayer;

	public GameObject firstMenu;

	public GameObject firstMenuLevelSelect;

	public GUISkin skin;

	static MenuManager()
	{
		START_FROM_SPLASH = 0;
		START_FROM_LEVEL_SELECT = 1;
	}

	public virtual void Awake()
	{
		UIBuilder.skin = skin;
		UIBuilder.audioPlayer = audioPlayer;
		hideAllMenus();
		changeMenu(startFrom == START_FROM_LEVEL_SELECT ? firstMenuLevelSelect : firstMenu);
	}

	public static void setStartFrom(int to)
	{
		startFrom = to;
	}

	public static void changeMenu(GameObject to)
	{
		// On the first call no menu is active yet, so only the new menu is shown. Otherwise the
		// old menu gets onHide before it is deactivated.
		if (activeMenu != null)
		{
			activeMenu.onHide();
			activeMenu.gameObject.active = false;
		}
		to.active = true;
		activeMenu = to.GetComponent<AbstractMenuHandler>();
		activeMenu.onShow();
	}

	public static void hideAllMenus()
	{
		// FindObjectsOfType returns only active objects, so menus that are already inactive are
		// not touched.
		foreach (AbstractMenuHandler menu in FindObjectsOfType(typeof(AbstractMenuHandler)))
			menu.gameObject.active = false;
	}

	public virtual void Main()
	{
	}
}
