// Stand-in for Unity: not Unity's code. The application, screen, time, log, input and saved
// preferences the game's scripts use. Input is fed by the host.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
	public static class Application
	{
		public static string persistentDataPath { get; internal set; }
		public static int loadedLevel => Engine.loadedLevel;
		public static string loadedLevelName => Engine.loadedLevelName;

		/// <summary>Takes effect after the current frame.</summary>
		public static void LoadLevel(string name) => Engine.RequestLoad(Engine.SceneIndex(name));

		public static void LoadLevel(int index) => Engine.RequestLoad(index);

		public static void Quit()
		{
			PlayerPrefs.Save();
			Engine.QuitRequested = true;
		}

		public static void OpenURL(string url) => Engine.OpenURL(url);
	}

	/// <summary>A fixed screen, in pixels.</summary>
	public static class Screen
	{
		/// <summary>
		/// Fixed at 1280 by 720 in this stub, unlike Unity, where width and height report the real
		/// screen or window size.
		/// </summary>
		public static int width => 1280;
		public static int height => 720;
	}

	public static class Time
	{
		public static float deltaTime => Engine.FrameTime;
	}

	public static class Debug
	{
		public static void Log(object message) => Engine.Log(message + "");

		public static void LogError(object message) => Engine.Log("error: " + message);

		public static void LogException(Exception exception) => Engine.Log("exception: " + exception);
	}

	public enum KeyCode
	{
		Escape = 27,
	}

	public enum TouchPhase
	{
		Began,
		Moved,
		Stationary,
		Ended,
		Canceled,
	}

	/// <summary>
	/// Only finger, position and phase here; Unity's Touch also carries deltaPosition, tapCount and
	/// more.
	/// </summary>
	public struct Touch
	{
		public int fingerId;
		public Vector2 position;
		public TouchPhase phase;
	}

	/// <summary>Screen positions in pixels, y up. A touch stays down, stationary, until it ends.</summary>
	public static class Input
	{
		static readonly List<Touch> current = new List<Touch>();
		static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
		static bool mouseDown;

		public static Touch[] touches => current.ToArray();
		public static Vector3 mousePosition { get; private set; }
		public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
		/// <summary>
		/// Only button 0 can read as pressed in this stub; Unity also reports the right and middle
		/// buttons as 1 and 2.
		/// </summary>
		public static bool GetMouseButtonDown(int button) => button == 0 && mouseDown;

		public static void SetTouch(int fingerId, Vector2 position, TouchPhase phase)
		{
			Touch touch = new Touch { fingerId = fingerId, position = position, phase = phase };
			int index = current.FindIndex(t => t.fingerId == fingerId);
			if (index < 0)
				current.Add(touch);
			else
				current[index] = touch;
		}

		public static void Click(Vector3 position)
		{
			mousePosition = position;
			mouseDown = true;
		}

		public static void PressKey(KeyCode key) => keysDown.Add(key);

		internal static void EndFrame()
		{
			current.RemoveAll(t => t.phase == TouchPhase.Ended || t.phase == TouchPhase.Canceled);
			for (int i = 0; i < current.Count; i++)
				current[i] = new Touch { fingerId = current[i].fingerId, position = current[i].position, phase = TouchPhase.Stationary };
			keysDown.Clear();
			mouseDown = false;
		}

		internal static void Clear()
		{
			current.Clear();
			EndFrame();
		}
	}

	/// <summary>Kept in a file under persistentDataPath, written at the end of a frame that changed it.</summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, object> values = new Dictionary<string, object>();
		static bool changed;

		static string FilePath => Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");

		public static int GetInt(string key, int defaultValue = 0) => values.TryGetValue(key, out object value) && value is int i ? i : defaultValue;

		public static string GetString(string key, string defaultValue = "") => values.TryGetValue(key, out object value) && value is string s ? s : defaultValue;

		public static bool HasKey(string key) => values.ContainsKey(key);

		public static void SetInt(string key, int value) => Set(key, value);

		public static void SetString(string key, string value) => Set(key, value ?? "");

		public static void DeleteKey(string key) => changed |= values.Remove(key);

		public static void Save()
		{
			if (!changed)
				return;
			Directory.CreateDirectory(Application.persistentDataPath);
			File.WriteAllText(FilePath, JsonSerializer.Serialize(values));
			changed = false;
		}

		static void Set(string key, object value)
		{
			values[key] = value;
			changed = true;
		}

		internal static void Load()
		{
			values = new Dictionary<string, object>();
			changed = false;
			if (!File.Exists(FilePath))
				return;
			foreach (KeyValuePair<string, JsonElement> entry in JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(FilePath)))
				values[entry.Key] = entry.Value.ValueKind == JsonValueKind.Number ? entry.Value.GetInt32() : (object)entry.Value.GetString();
		}
	}
}
