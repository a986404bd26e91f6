// Stand-in for Unity: not Unity's code. The immediate-mode GUI, screen textures and images the
// game's scripts use. Nothing is rendered: what GUI draws is kept in Engine.Drawn.
using System;
using System.Linq;

namespace UnityEngine
{
	public static class GUI
	{
		public static Matrix4x4 matrix { get; set; }

		/// <summary>True on the frame when a click or a touch that begins falls inside it.</summary>
		public static bool Button(Rect position, string text, GUIStyle style)
		{
			Draw("Button", position, text, style);
			if (Input.GetMouseButtonDown(0) && position.Contains(ToGUI(Input.mousePosition)))
				return true;
			return Input.touches.Any(t => t.phase == TouchPhase.Began && position.Contains(ToGUI(t.position)));
		}

		public static void Box(Rect position, string text) => Draw("Box", position, text, null);

		public static string TextField(Rect position, string text, GUIStyle style)
		{
			Draw("TextField", position, text, style);
			return text;
		}

		public static void DrawTexture(Rect position, Texture image) => Draw("Texture", position, image?.name, null);

		/// <summary>GUI rectangles have y down; screen points have y up.</summary>
		static Vector2 ToGUI(Vector2 screenPoint) => new Vector2(screenPoint.x, Screen.height - screenPoint.y);

		static void Draw(string kind, Rect position, string text, GUIStyle style)
		{
			Engine.Drawn.Add(new DrawnControl { kind = kind, rect = position, text = text, style = style?.name, rotation = matrix.rotation });
		}
	}

	public static class GUIUtility
	{
		public static void RotateAroundPivot(float angle, Vector2 pivotPoint)
		{
			GUI.matrix = new Matrix4x4 { rotation = GUI.matrix.rotation + angle, pivot = pivotPoint };
		}
	}

	public class GUIStyle
	{
		public string name { get; set; }
		public int fontSize { get; set; }
	}

	public class GUIText : Behaviour
	{
		public int fontSize { get; set; }
	}

	/// <summary>A texture shown on screen at pixelInset, in screen pixels with y up.</summary>
	public class GUITexture : Behaviour
	{
		public Rect pixelInset { get; set; }

		public bool HitTest(Vector3 screenPosition) => pixelInset.Contains(screenPosition);
	}

	public class Texture : Object
	{
		public int width { get; protected set; }
		public int height { get; protected set; }
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}

		/// <summary>Takes the size from the PNG's header; no pixels are kept.</summary>
		public bool LoadImage(byte[] data)
		{
			byte[] signature = { 137, 80, 78, 71, 13, 10, 26, 10 };
			if (data == null || data.Length < 24 || !data.Take(8).SequenceEqual(signature))
				return false;
			width = (data[16] << 24) | (data[17] << 16) | (data[18] << 8) | data[19];
			height = (data[20] << 24) | (data[21] << 16) | (data[22] << 8) | data[23];
			return true;
		}
	}

	public class TextAsset : Object
	{
		public TextAsset(string text)
		{
			this.text = text;
		}

		public string text { get; }
	}
}

namespace UnityEngine.UI
{
	public class RawImage : Behaviour
	{
		public Texture texture { get; set; }
	}
}

namespace UnityEngine.Events
{
	public delegate void UnityAction<T0>(T0 arg0);

	public abstract class UnityEvent<T0>
	{
		event UnityAction<T0> calls;

		public void AddListener(UnityAction<T0> call) => calls += call;

		public void Invoke(T0 arg0) => calls?.Invoke(arg0);
	}
}
