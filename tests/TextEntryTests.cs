/*
 * Checks text entry: typed input keeps to its maximum, backspace removes a letter and return
 * finishes, and the virtual keyboard maps clicks to keys while ignoring the click that opened it.
 */
using UnityEngine;
using Xunit;

public class TextEntryTests {
	[Fact]
	public void typedTextKeepsToTheMaximumBackspacesAndReturnFinishes()
	{
		// Sets what the device reports as typed this frame, then runs one draw and returns its
		// printed lines.
		string[] typing(string typed)
		{
			Input.inputString = typed;
			return Host.output(TextInput.draw);
		}
		TextInput.instructionLabel = "Name:";
		TextInput.show("AB", 4);
		try
		{
			// Starting from "AB" with a maximum of 4, typing "CDE" gives "ABCD": the E does not
			// fit.
			Assert.Equal(new[] { "Label (0, 0, 480, 60) \"Name:\"", "Label (0, 60, 480, 60) \"ABCD\"" }, typing("CDE"));
			Assert.Equal("Label (0, 60, 480, 60) \"ABC\"", typing("\b")[1]);
			// Return finishes the entry, so that frame draws nothing, and once hidden the entry
			// ignores further typing.
			Assert.Empty(typing("\n"));
			Assert.False(TextInput.visible);
			Assert.Empty(typing("X"));
		}
		finally
		{
			// inputString is static, so it is cleared even when an assertion fails, keeping it out
			// of other tests.
			Input.inputString = "";
		}
	}

	[Fact]
	public void keyClicksTypeDeleteAndFinishButTheOpeningClickIsIgnored()
	{
		VirtualKeyboard keyboard = new VirtualKeyboard();
		keyboard.setImage(new Texture { name = "keys" });
		// Two rows 60 high from y 200; keys 60 wide from x 0.
		keyboard.setRows(200, 320, 2);
		keyboard.setButtons(0, 0, 240, "ABCD");
		keyboard.setButtons(1, 0, 180, "E" + VirtualKeyboard.DELETE_CHARACTER + VirtualKeyboard.READY_CHARACTER);
		keyboard.setTextArea(new Rect(0, 0, 480, 60), "Text");
		keyboard.show("", 2);
		string[] frame(EventType type, float x, float y)
		{
			Event.current = new Event { type = type, mousePosition = new Vector2(x, y) };
			return Host.output(keyboard.draw);
		}
		string textAfterClick(float x, float y)
		{
			frame(EventType.MouseDown, x, y);
			return frame(EventType.MouseUp, 0, 0)[1];
		}
		Assert.Equal(new[] { "DrawTexture (0, 200, 480, 120) \"keys\"", "Label (0, 0, 480, 60) \"\" Text" }, frame(EventType.MouseUp, 0, 0));
		// The first click, on B at (70, 210), is the opening click and types nothing; the same
		// click then types B, and x 10 types A.
		Assert.EndsWith("\"\" Text", textAfterClick(70, 210));
		Assert.EndsWith("\"B\" Text", textAfterClick(70, 210));
		Assert.EndsWith("\"BA\" Text", textAfterClick(10, 210));
		// x 130 on the top row is C, but the maximum of 2 keeps "BA". On the lower row, x 70 is
		// the delete key and x 130 is the ready key, after which nothing is drawn.
		Assert.EndsWith("\"BA\" Text", textAfterClick(130, 210));
		Assert.EndsWith("\"B\" Text", textAfterClick(70, 270));
		frame(EventType.MouseDown, 130, 270);
		Assert.Empty(frame(EventType.MouseUp, 0, 0));
	}
}
