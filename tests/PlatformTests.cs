using System.Linq;
using UnityEngine;
using Xunit;

public class PlatformTests {
	[Fact]
	public void cursorHidesAndShows()
	{
		MouseTools.hideCursor();
		Assert.False(Screen.showCursor);
		MouseTools.showCursor();
		Assert.True(Screen.showCursor);
	}

	[Fact]
	public void guiTurnsWithTheDeviceWhileActiveAndIsRestored()
	{
		// On the 480 by 320 screen, a 180 degree turn about the centre (240, 160) gives cos -1 and
		// a shift of 240 + 240 = 480 across and 160 + 160 = 320 down. The tolerance of three
		// places absorbs the float rounding of sin and cos.
		void assertTurned(bool turned)
		{
			Assert.Equal(turned ? -1 : 1, GUI.matrix[0, 0], 3);
			Assert.Equal(turned ? Screen.width : 0, GUI.matrix[0, 3], 3);
			Assert.Equal(turned ? Screen.height : 0, GUI.matrix[1, 3], 3);
		}
		Input.deviceOrientation = DeviceOrientation.LandscapeLeft;
		iPhoneLandscapeScreenModifier modifier = new GameObject("Screen").AddComponent<iPhoneLandscapeScreenModifier>();
		modifier.Awake();
		modifier.Start();
		// LandscapeLeft is expected to leave the GUI unturned.
		iPhoneLandscapeScreenModifier.updateInstance(true);
		assertTurned(false);
		Input.deviceOrientation = DeviceOrientation.LandscapeRight;
		// Passing false is expected not to apply the newly reported LandscapeRight; only the next
		// call with true turns the GUI.
		iPhoneLandscapeScreenModifier.updateInstance(false);
		assertTurned(false);
		iPhoneLandscapeScreenModifier.updateInstance(true);
		assertTurned(true);
		// GUI.matrix is static and shared by the whole run, so it has to be back at identity
		// before the test ends.
		modifier.restoreGUIMatrix();
		assertTurned(false);
		Input.deviceOrientation = DeviceOrientation.LandscapeLeft;
		iPhoneLandscapeScreenModifier.updateInstance(true);
		assertTurned(false);
	}

	[Fact]
	public void objectNeedingANewerGenerationIsSwitchedOff()
	{
		iPhone.generation = iPhoneGeneration.iPhone3G;
		iPhoneObjectDeactivator newer = new GameObject("Newer").AddComponent<iPhoneObjectDeactivator>();
		iPhoneObjectDeactivator same = new GameObject("Same").AddComponent<iPhoneObjectDeactivator>();
		// Enum order puts iPhone3GS after iPhone3G, so on a 3G the first object needs a later
		// device and goes off, while an equal requirement keeps the second one on.
		newer.requiredGeneration = (int)iPhoneGeneration.iPhone3GS;
		same.requiredGeneration = (int)iPhoneGeneration.iPhone3G;
		newer.Awake();
		same.Awake();
		Assert.False(newer.gameObject.active);
		Assert.True(same.gameObject.active);
	}

	[Fact]
	public void initLoadsEveryTextureOnceFromThePlaceholderArt()
	{
		// Each texture is loaded with the stub's Resources.Load, which gives null unless a
		// matching file lies in the Resources folder beside the program.
		Translator.init();
		Assert.All(typeof(Translator).GetFields().Where(f => f.FieldType == typeof(Texture)), f => Assert.NotNull(f.GetValue(null)));
		Assert.All(Translator.IMAGE_HUD_CAMERA_MODE, Assert.NotNull);
		Texture news = Translator.IMAGE_NEWS;
		Translator.init();
		// The stub makes a new Texture on every Load, so getting the same object back shows that
		// the second init loaded nothing.
		Assert.Same(news, Translator.IMAGE_NEWS);
	}

	[Fact]
	public void loadedObjectsAreCountedOnScreenAndTheirNamesLogged()
	{
		new Texture { name = "sky" };
		new Mesh { name = "track" };
		new AudioClip { name = "horn" };
		// Objects from other tests stay in the live list, so the expected counts are read from
		// FindObjectsOfTypeAll rather than fixed. The rows are 200 wide and 15 high, stacked from
		// y 0.
		string[] rows = Host.output(new GameObject("Monitor").AddComponent<ObjectMonitor>().OnGUI);
		Assert.Equal("Label (0, 0, 200, 15) \"Textures: " + Resources.FindObjectsOfTypeAll(typeof(Texture)).Length + "\"", rows[0]);
		Assert.Equal("Label (0, 15, 200, 15) \"Meshes: " + Resources.FindObjectsOfTypeAll(typeof(Mesh)).Length + "\"", rows[1]);
		Assert.Equal("Label (0, 30, 200, 15) \"Audio clips: " + Resources.FindObjectsOfTypeAll(typeof(AudioClip)).Length + "\"", rows[2]);
		Assert.Contains("Log sky", Host.output(ObjectMonitor.printTextureNames));
		Assert.Contains("Log track", Host.output(ObjectMonitor.printMeshNames));
		Assert.Contains("Log horn", Host.output(ObjectMonitor.printAudioClipNames));
	}
}
