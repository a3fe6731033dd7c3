/*
 * Stand-in for Unity's immediate-mode GUI: each call records what it drew, and the first control
 * whose rect holds the frame's tap takes it, as IMGUI's hot control does.
 */
using System.Globalization;

namespace UnityEngine
{
	/// <summary>
	/// One GUI call of a frame: its kind, its rect and the name of its texture or its text (null
	/// when a texture was missing).
	/// </summary>
	public class GUIDraw
	{
		public readonly string kind;
		public readonly Rect rect;
		public readonly string name;

		public GUIDraw(string kind, Rect rect, string name)
		{
			this.kind = kind;
			this.rect = rect;
			this.name = name;
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "{0} ({1}, {2}, {3}, {4}) {5}", kind, rect.x, rect.y, rect.width, rect.height, name ?? "(no image)");
		}
	}

	public static class GUI
	{
		public delegate void WindowFunction(int id);

		public static GUISkin skin;
		public static Color color = Color.white;
		public static bool enabled = true;

		internal static Vector2? tap;

		/// <summary>
		/// The top left corner of the window being drawn; controls inside it are placed from there.
		/// </summary>
		static Vector2 origin;

		static bool Draw(string kind, Rect position, string name, bool control)
		{
			EngineLoop.drawn.Add(new GUIDraw(kind, position, name));
			if (!control || !enabled || tap == null || !position.Contains(new Vector2(tap.Value.x - origin.x, tap.Value.y - origin.y)))
				return false;
			tap = null;
			return true;
		}

		static string NameOf(Texture2D image)
		{
			return image == null ? null : image.name;
		}

		public static bool Button(Rect position, Texture2D image)
		{
			return Draw("Button", position, NameOf(image), true);
		}

		public static bool Button(Rect position, string text)
		{
			return Draw("Button", position, text, true);
		}

		public static void Label(Rect position, Texture2D image)
		{
			Draw("Label", position, NameOf(image), false);
		}

		public static void DrawTexture(Rect position, Texture2D image)
		{
			Draw("DrawTexture", position, NameOf(image), false);
		}

		public static void DrawTexture(Rect position, Texture2D image, ScaleMode scaleMode)
		{
			DrawTexture(position, image);
		}

		public static bool Toggle(Rect position, bool value, string text)
		{
			return Draw("Toggle", position, text, true) ? !value : value;
		}

		public static Rect Window(int id, Rect clientRect, WindowFunction func, string text)
		{
			Draw("Window", clientRect, text, false);
			origin = new Vector2(clientRect.x, clientRect.y);
			func(id);
			origin = new Vector2(0, 0);
			return clientRect;
		}
	}
}
