/*
 * Holds the game's display strings and its header, help and HUD textures as static fields. The
 * static constructor sets the strings and leaves every texture null. init loads the textures from
 * Resources once per process, so any code that draws these images must run after init or it reads
 * null.
 */
using System;
using UnityEngine;

[Serializable]
public class Translator {
	/// <summary>
	/// Numeric language codes, 0 and 1, compared by value wherever they are used.
	/// </summary>
	public static int LANGUAGE_ENGLISH;

	public static int LANGUAGE_FRENCH;

	/// <summary>
	/// Button and label texts. Their values, including any trailing spaces, are set in the static
	/// constructor. The fields are not readonly, so other code can reassign them.
	/// </summary>
	public static string TEXT_CONTINUE;

	public static string TEXT_BACK_TO_MAIN_MENU;

	public static string TEXT_SETTINGS;

	public static string TEXT_INSTRUCTIONS;

	public static string TEXT_CHECK_MTN2;

	public static string TEXT_GAMEPLAY;

	public static string TEXT_CONTROLS;

	public static string TEXT_CREDITS;

	public static string TEXT_MASTER_VOLUME;

	public static string TEXT_MUSIC_VOLUME;

	public static string TEXT_ROTATE_SENSITIVITY;

	public static string TEXT_NEXT_PAGE;

	public static string TEXT_FIRST_PAGE;

	public static string TEXT_RACE;

	public static string TEXT_RACE_AGAIN;

	public static string TEXT_RACE_OTHER_TRACK;

	public static string TEXT_RESTART_RACE;

	public static string TEXT_GAMEPLAY_HELP;

	public static string TEXT_CREDITS_PUBLISHER;

	public static string TEXT_CREDITS_GAME_DESIGN;

	public static string TEXT_CREDITS_COPYRIGHT;

	public static string TEXT_DIALOG_SCHOOLBUS;

	public static string TEXT_DIALOG_FORMULA;

	public static string TEXT_NO_NAME;

	/// <summary>
	/// Every texture field below starts out null and is filled by init from the Resources asset
	/// with the matching lower-case name.
	/// </summary>
	public static Texture IMAGE_HEADER_SETTINGS;

	public static Texture IMAGE_HEADER_PAUSED;

	public static Texture IMAGE_HEADER_SELECT_TRACK;

	public static Texture IMAGE_HEADER_SELECT_CAR;

	public static Texture IMAGE_HEADER_YOURE_STUCK;

	public static Texture IMAGE_HEADER_EXCELLENCE_AWARD;

	public static Texture IMAGE_HEADER_EXCELLENT_RACE;

	public static Texture IMAGE_HEADER_NICE_TRY;

	public static Texture IMAGE_HEADER_GO;

	/// <summary>
	/// Two camera-mode images, at index 0 and 1, loaded from hud_camera_mode0 and hud_camera_mode1.
	/// </summary>
	public static Texture[] IMAGE_HUD_CAMERA_MODE;

	public static Texture IMAGE_LOADING;

	public static Texture IMAGE_HELP_GAMEPLAY;

	public static Texture IMAGE_HELP_CONTROLS;

	public static Texture IMAGE_HELP_CONTROLS2;

	public static Texture IMAGE_HELP_CREDITS;

	public static Texture IMAGE_HELP_INGAME;

	public static Texture IMAGE_HUD_TIME_BG;

	public static Texture IMAGE_HUD_BRAKE_BG;

	public static Texture IMAGE_HUD_THROTTLE_BG;

	public static Texture IMAGE_KEYBOARD;

	public static Texture IMAGE_RESULT_UNLOCK;

	public static Texture IMAGE_LEVEL_LOCKED;

	public static Texture IMAGE_SCHOOL_BUS_FADED;

	public static Texture IMAGE_FORMULA_FADED;

	public static Texture IMAGE_LARGE_NO_MEDAL;

	public static Texture IMAGE_CRUISE_CONTROL_ON;

	public static Texture IMAGE_CRUISE_CONTROL_OFF;

	public static Texture IMAGE_BILLBOARD_5_LOOPS;

	public static Texture IMAGE_MTN2_AVAILABLE;

	public static Texture IMAGE_NEWS;

	/// <summary>
	/// Set to true at the end of init, so later calls return at once.
	/// </summary>
	private static bool INITED;

	/// <summary>
	/// Runs once before the first use of any static member, so the strings are ready without init;
	/// only the textures need init.
	/// </summary>
	static Translator()
	{
		LANGUAGE_ENGLISH = 0;
		LANGUAGE_FRENCH = 1;
		// Many labels keep trailing spaces inside the string. The spaces are part of the drawn
		// text, so trimming them changes what the GUI shows.
		TEXT_CONTINUE = "Continue             ";
		TEXT_BACK_TO_MAIN_MENU = "Back to Main Menu";
		TEXT_SETTINGS = "    Settings             ";
		TEXT_INSTRUCTIONS = "Instructions       ";
		TEXT_CHECK_MTN2 = "Check It Out!      ";
		TEXT_GAMEPLAY = "Gameplay            ";
		TEXT_CONTROLS = "Controls              ";
		TEXT_CREDITS = "Credits                ";
		TEXT_MASTER_VOLUME = "Master Volume:";
		TEXT_MUSIC_VOLUME = "Music Volume:";
		TEXT_ROTATE_SENSITIVITY = "iOS Rotation Drag Sensitivity:";
		TEXT_NEXT_PAGE = "Next Page         ";
		TEXT_FIRST_PAGE = "First Page                  ";
		TEXT_RACE = "Race!                            ";
		TEXT_RACE_AGAIN = "Race Again                ";
		TEXT_RACE_OTHER_TRACK = "Race Another Track";
		TEXT_RESTART_RACE = "Restart Race                ";
		TEXT_GAMEPLAY_HELP = "Race your way from start to finish!";
		TEXT_CREDITS_PUBLISHER = "A Northwind Studio Production";
		TEXT_CREDITS_GAME_DESIGN = "Game Design / Development: Sam Rivera";
		TEXT_CREDITS_COPYRIGHT = "Copyright 2016";
		TEXT_DIALOG_SCHOOLBUS = "     Drive a bus         ";
		TEXT_DIALOG_FORMULA = "Race a blur";
		TEXT_NO_NAME = "---";
		// These null assignments match the default value: until init runs, every image field reads
		// null.
		IMAGE_HEADER_SETTINGS = null;
		IMAGE_HEADER_PAUSED = null;
		IMAGE_HEADER_SELECT_TRACK = null;
		IMAGE_HEADER_SELECT_CAR = null;
		IMAGE_HEADER_YOURE_STUCK = null;
		IMAGE_HEADER_EXCELLENCE_AWARD = null;
		IMAGE_HEADER_EXCELLENT_RACE = null;
		IMAGE_HEADER_NICE_TRY = null;
		IMAGE_HEADER_GO = null;
		// The array exists from the start, so reading its slots before init gives null entries
		// rather than an exception.
		IMAGE_HUD_CAMERA_MODE = new Texture[2];
		IMAGE_LOADING = null;
		IMAGE_HELP_GAMEPLAY = null;
		IMAGE_HELP_CONTROLS = null;
		IMAGE_HELP_CONTROLS2 = null;
		IMAGE_HELP_CREDITS = null;
		IMAGE_HELP_INGAME = null;
		IMAGE_HUD_TIME_BG = null;
		IMAGE_HUD_BRAKE_BG = null;
		IMAGE_HUD_THROTTLE_BG = null;
		IMAGE_KEYBOARD = null;
		IMAGE_RESULT_UNLOCK = null;
		IMAGE_LEVEL_LOCKED = null;
		IMAGE_SCHOOL_BUS_FADED = null;
		IMAGE_FORMULA_FADED = null;
		IMAGE_LARGE_NO_MEDAL = null;
		IMAGE_CRUISE_CONTROL_ON = null;
		IMAGE_CRUISE_CONTROL_OFF = null;
		IMAGE_BILLBOARD_5_LOOPS = null;
		IMAGE_MTN2_AVAILABLE = null;
		IMAGE_NEWS = null;
		INITED = false;
	}

	public static void init()
	{
		// Repeat calls stop here, so each texture is loaded at most once. An asset that was
		// missing on the first call is not looked up again.
		if (INITED)
			return;
		// Resources.Load returns null for a missing path, and the cast passes that null on. An
		// asset of another type makes the cast throw.
		IMAGE_HEADER_SETTINGS = (Texture)Resources.Load("header_settings");
		IMAGE_HEADER_PAUSED = (Texture)Resources.Load("header_paused");
		IMAGE_HEADER_SELECT_TRACK = (Texture)Resources.Load("header_select_track");
		IMAGE_HEADER_SELECT_CAR = (Texture)Resources.Load("header_select_car");
		IMAGE_HEADER_YOURE_STUCK = (Texture)Resources.Load("header_youre_stuck");
		IMAGE_HEADER_EXCELLENCE_AWARD = (Texture)Resources.Load("header_excellence_award");
		IMAGE_HEADER_EXCELLENT_RACE = (Texture)Resources.Load("header_excellent_race");
		IMAGE_HEADER_NICE_TRY = (Texture)Resources.Load("header_nice_try");
		IMAGE_HEADER_GO = (Texture)Resources.Load("header_go");
		IMAGE_LOADING = (Texture)Resources.Load("loading");
		IMAGE_HELP_GAMEPLAY = (Texture)Resources.Load("help_gameplay");
		IMAGE_HELP_CONTROLS = (Texture)Resources.Load("help_controls");
		IMAGE_HELP_CONTROLS2 = (Texture)Resources.Load("help_controls2");
		IMAGE_HELP_CREDITS = (Texture)Resources.Load("help_credits");
		IMAGE_HELP_INGAME = (Texture)Resources.Load("help_ingame");
		IMAGE_HUD_TIME_BG = (Texture)Resources.Load("hud_time_bg");
		IMAGE_HUD_BRAKE_BG = (Texture)Resources.Load("hud_brake_bg");
		IMAGE_HUD_THROTTLE_BG = (Texture)Resources.Load("hud_throttle_bg");
		IMAGE_KEYBOARD = (Texture)Resources.Load("keyboard");
		IMAGE_RESULT_UNLOCK = (Texture)Resources.Load("result_unlock");
		IMAGE_LEVEL_LOCKED = (Texture)Resources.Load("level_locked");
		IMAGE_SCHOOL_BUS_FADED = (Texture)Resources.Load("school_bus_faded");
		IMAGE_FORMULA_FADED = (Texture)Resources.Load("formula_faded");
		IMAGE_LARGE_NO_MEDAL = (Texture)Resources.Load("large_no_medal");
		IMAGE_CRUISE_CONTROL_ON = (Texture)Resources.Load("cruise_control_on");
		IMAGE_CRUISE_CONTROL_OFF = (Texture)Resources.Load("cruise_control_off");
		IMAGE_BILLBOARD_5_LOOPS = (Texture)Resources.Load("billboard_5_loops");
		IMAGE_MTN2_AVAILABLE = (Texture)Resources.Load("mtn2_available");
		IMAGE_NEWS = (Texture)Resources.Load("news");
		// Fills the slots of the array made by the static constructor instead of replacing the
		// array, so references to IMAGE_HUD_CAMERA_MODE taken earlier see the loaded textures.
		IMAGE_HUD_CAMERA_MODE[0] = (Texture)Resources.Load("hud_camera_mode0");
		IMAGE_HUD_CAMERA_MODE[1] = (Texture)Resources.Load("hud_camera_mode1");
		// Set only after every load has run, so an exception part way through leaves INITED false
		// and the next call runs all the loads again.
		INITED = true;
	}

	public virtual void Main()
	{
	}

	public Translator()
	{
	}
}
