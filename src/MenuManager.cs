using System;
using UnityEngine;

/// <summary>
/// Runs in edit mode too; the active menu is static, so only one is active at a time.
/// </summary>
[ExecuteInEditMode]
[Serializable]
public class MenuManager : MonoBehaviour {
	private static AbstractMenuHandler activeMenu;

	/// <summary>
	/// Start modes: 0 starts from the splash screen, 1 from level select.
	/// </summary>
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
	}

	public static void setStartFrom(int to)
	{
	}

	public static void changeMenu(GameObject to)
	{
	}

	public static void hideAllMenus()
	{
	}

	public virtual void Main()
	{
	}
}
