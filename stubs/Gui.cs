// Stand-in for Unity's immediate-mode GUI, screen, input and clock: the host sets what the device reports,
// and each element drawn is printed as one line.
using System;

namespace UnityEngine {
	public class GUIStyle {
		public string name;
		public static implicit operator GUIStyle(string str) { return new GUIStyle { name = str }; }
	}

	public class GUISkin : Object {
		public GUIStyle GetStyle(string styleName) { return new GUIStyle { name = name + "." + styleName }; }
	}

	public static class GUI {
		public static Matrix4x4 matrix = Matrix4x4.identity;
		public static void Label(Rect position, string text) { Label(position, text, null); }
		public static void Label(Rect position, string text, GUIStyle style) { print("Label", position, text, style); }
		public static void Box(Rect position, string text, GUIStyle style) { print("Box", position, text, style); }
		public static void DrawTexture(Rect position, Texture image) { print("DrawTexture", position, image?.name, null); }
		private static void print(string kind, Rect position, string content, GUIStyle style)
		{
			Console.WriteLine(kind + " " + position + " \"" + content + "\"" + (style == null ? "" : " " + style.name));
		}
	}

	public static class GUIUtility {
		public static void RotateAroundPivot(float angle, Vector2 pivot)
		{
			double a = angle * Math.PI / 180;
			Matrix4x4 turn = Matrix4x4.identity;
			turn[0, 0] = turn[1, 1] = (float)Math.Cos(a);
			turn[1, 0] = (float)Math.Sin(a);
			turn[0, 1] = -turn[1, 0];
			// The turn about the origin, moved so that it is about the pivot.
			turn[0, 3] = pivot.x - turn[0, 0] * pivot.x - turn[0, 1] * pivot.y;
			turn[1, 3] = pivot.y - turn[1, 0] * pivot.x - turn[1, 1] * pivot.y;
			GUI.matrix = turn * GUI.matrix;
		}
	}

	public struct Matrix4x4 {
		/// <summary>
		/// Copies of this struct share one array, so a write through a copy also changes the
		/// original, and a default Matrix4x4 has no array and throws when indexed; Unity's
		/// Matrix4x4 is copied by value and starts as all zeros.
		/// </summary>
		private float[] m;
		public float this[int row, int column] { get { return m[row * 4 + column]; } set { m[row * 4 + column] = value; } }
		public static Matrix4x4 identity
		{
			get
			{
				Matrix4x4 result = new Matrix4x4 { m = new float[16] };
				for (int i = 0; i < 4; i++)
					result[i, i] = 1;
				return result;
			}
		}
		public static Matrix4x4 operator *(Matrix4x4 a, Matrix4x4 b)
		{
			Matrix4x4 result = new Matrix4x4 { m = new float[16] };
			for (int i = 0; i < 16; i++)
				for (int k = 0; k < 4; k++)
					result.m[i] += a[i / 4, k] * b[k, i % 4];
			return result;
		}
	}

	public enum EventType { MouseDown, MouseUp }

	public class Event {
		public static Event current;
		public EventType type;
		public Vector2 mousePosition;
	}

	public enum DeviceOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight }

	public static class Input {
		public static string inputString = "";
		public static DeviceOrientation deviceOrientation;
	}

	public static class Screen {
		public static int width = 480, height = 320;
		public static bool showCursor = true;
	}

	public static class Time {
		public static float time;
	}
}
