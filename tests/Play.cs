using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Example;
using UnityEngine;
using static System.FormattableString;

// The game's state is static, as in Unity, so the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>Plays the game through the example host, with saved data in a fresh folder.</summary>
	public sealed class Play
	{
		// Screen points, y up, of the controls the example's scenes place.
		public const string WheelTop = "222 318", WheelRight = "322 250", Gas = "1195 130", Brake = "1045 100", Gear = "895 75", Restart = "1220 660";
		public const string PanelMainMenu = "447 342", PanelLevelSelect = "575 342", PanelRestart = "703 342", PanelNextLevel = "831 342";
		static readonly float[] columns = { 37.28f, 159.56f, 286.35f, 410.26f, 533.33f, 659.79f, 780.49f, 907.8f, 1032.26f, 1153.15f };
		static readonly float[] rows = { 486, 360, 233 };

		// The game's statics as a fresh process has them, put back at each new start.
		static readonly Dictionary<FieldInfo, object> fresh = typeof(CarMain).Assembly.GetTypes()
			.SelectMany(type => type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
			.Where(field => !field.IsLiteral && !field.IsInitOnly && !field.DeclaringType.ContainsGenericParameters)
			.ToDictionary(field => field, field => field.GetValue(null));

		public readonly string DataPath;
		public readonly StringWriter Output = new StringWriter();
		readonly string listUrl;
		readonly Host host;

		public Play(string listUrl = null, string dataPath = null)
		{
			DataPath = dataPath ?? Path.Combine(Path.GetTempPath(), "cargame-tests", Guid.NewGuid().ToString("N"));
			this.listUrl = listUrl;
			foreach (KeyValuePair<FieldInfo, object> field in fresh)
				field.Key.SetValue(null, field.Value);
			host = new Host(DataPath, listUrl, Output);
		}

		/// <summary>The game started again on the same device.</summary>
		public Play Again() => new Play(listUrl, DataPath);

		public Play Start(string scene = "level_select")
		{
			host.Start(scene);
			return this;
		}

		public Play Do(params string[] commands)
		{
			foreach (string command in commands)
				host.Execute(command);
			return this;
		}

		public Play Tap(string point) => Do("down 9 " + point, "up 9");

		/// <summary>Taps level N's button on the level select screen.</summary>
		public Play TapLevel(int level) => Tap(Invariant($"{columns[(level - 1) % 10] + 45} {rows[(level - 1) / 10]}"));

		public static string Scene => Application.loadedLevelName;

		/// <summary>The styles of the controls drawn in the last frame with this text.</summary>
		public static List<string> Styles(string text) => Engine.Drawn.Where(c => c.text == text).Select(c => c.style).ToList();

		public static bool Shows(string style) => Engine.Drawn.Any(c => c.style == style);

		public static string[] Placed => Host.Placed;

		public static T Find<T>() where T : Component => UnityEngine.Object.FindObjectsOfType<T>().Single();

		public string ImageDirectory => Path.Combine(DataPath, "LatestGamesImages");

		/// <summary>The stand-in game list copied to a fresh folder, its screenshots addressed as files there.</summary>
		public static string MoreGamesList()
		{
			string source = AppContext.BaseDirectory;
			while (!Directory.Exists(Path.Combine(source, "stubs", "moregames")))
				source = Path.GetDirectoryName(source);
			source = Path.Combine(source, "stubs", "moregames");
			string folder = Path.Combine(Path.GetTempPath(), "cargame-tests", Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			foreach (string file in Directory.GetFiles(source))
				File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
			string list = Path.Combine(folder, "games.xml");
			File.WriteAllText(list, File.ReadAllText(list).Replace("http://127.0.0.1:8765/", new Uri(folder + "/").AbsoluteUri));
			return new Uri(list).AbsoluteUri;
		}
	}
}
