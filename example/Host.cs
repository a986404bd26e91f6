// The example host: plays the game's scenes in the Unity stand-in, one player's command at a time,
// and shows the screen after each command.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using MoreGames;
using UnityEngine;
using UnityEngine.UI;
using static System.FormattableString;

namespace Example
{
	/// <summary>
	/// Keeps only the writer; the game itself lives in the static Engine, so a new Host resets
	/// everything an earlier one set up, including its log and URL handlers.
	/// </summary>
	public sealed class Host
	{
		readonly TextWriter output;

		public Host(string dataPath, string moreGamesListUrl, TextWriter output)
		{
			this.output = output;
			// Reset clears Logged and OpenedURL, so the handlers must be added after it.
			Engine.Reset(dataPath);
			// Keeps the first line of each log text, trimmed at the end: "boom\n  at X" prints
			// "log: boom".
			Engine.Logged += text => output.WriteLine("log: " + text.Split('\n')[0].TrimEnd());
			Engine.OpenedURL += url => output.WriteLine("url: " + url);
			Scenes.Register(moreGamesListUrl);
		}

		public void Start(string scene)
		{
			Engine.LoadScene(scene);
			// One frame runs each script's Start, first Update and OnGUI, so Show has controls to
			// print.
			Run(1);
			Show();
		}

		/// <summary>Runs one command, then shows the screen.</summary>
		public void Execute(string line)
		{
			// Empty entries are dropped, so extra spaces between or around words are harmless, and
			// a blank line does nothing.
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
				return;
			// Each accepted command is followed by two frames unless wait sets the count; Run can
			// add more while a download is under way.
			int frames = 2;
			try
			{
				// Only "more" takes its second word into the key, e.g. "more next"; a bare "more"
				// throws IndexOutOfRangeException and is reported as a bad command.
				switch (words[0] + (words[0] == "more" ? " " + words[1] : ""))
				{
					case "down":
					case "move":
						Input.SetTouch(int.Parse(words[1]), new Vector2(Number(words[2]), Number(words[3])), words[0] == "down" ? TouchPhase.Began : TouchPhase.Moved);
						break;
					case "up":
						Touch held = Input.touches.FirstOrDefault(t => t.fingerId == int.Parse(words[1]));
						Input.SetTouch(int.Parse(words[1]), held.position, TouchPhase.Ended);
						break;
					case "click":
						Input.Click(new Vector3(Number(words[1]), Number(words[2]), 0));
						break;
					case "key":
						Input.PressKey(Enum.Parse<KeyCode>(words[1]));
						break;
					case "wait":
						// Seconds become frames at 32 per second: "wait 0.5" gives 0.5 / (1/32) =
						// 16 frames, and "wait 0" rounds to 0, raised to 1.
						frames = Math.Max(1, (int)Math.Round(Number(words[1]) / Engine.FrameTime));
						break;
					case "hit":
						// The asset name is the rest of the trimmed line after "hit ", so it may
						// hold spaces; a bare "hit" makes Substring throw
						// ArgumentOutOfRangeException, reported as a bad command.
						GameObject.Find("car")?.SendMessage("OnCollisionEnter", new Collision(Engine.Asset(line.Trim().Substring(4).Trim())));
						break;
					case "finish":
						GameObject.Find("finish")?.SendMessage("OnTriggerEnter", GameObject.Find("car").GetComponent<Collider>());
						break;
					case "rpm":
						foreach (CarMain car in UnityEngine.Object.FindObjectsOfType<CarMain>())
							car.FrontLeftWheel.rpm = car.FrontRightWheel.rpm = Number(words[1]);
						break;
					case "more next":
						MoreGames()?.UI_EVENT_NextImage();
						break;
					case "more open":
						MoreGames()?.UI_EVENT_OpenCurrentGameURL();
						break;
					case "more reset":
						MoreGames()?.UI_EVENT_Reset();
						break;
					default:
						output.WriteLine("unknown command: " + line);
						return;
				}
			}
			catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentException)
			{
				// FormatException comes from a bad number, IndexOutOfRangeException from a missing
				// word, and ArgumentException from an unknown key name or a short hit line; no
				// frames run then.
				output.WriteLine("bad command: " + line);
				return;
			}
			Run(frames);
			Show();
		}

		/// <summary>Runs the frames, then more while a download is under way.</summary>
		static void Run(int frames)
		{
			Stopwatch clock = Stopwatch.StartNew();
			// Stops as soon as the game asks to quit; past the requested count, it goes on only
			// while Engine.Busy and for at most 30 seconds of wall time, sleeping 5 ms a frame.
			for (int i = 0; !Engine.QuitRequested && (i < frames || Engine.Busy && clock.Elapsed.TotalSeconds < 30); i++)
			{
				if (i >= frames)
					Thread.Sleep(5);
				Engine.Frame();
			}
		}

		static float Number(string text) => float.Parse(text, System.Globalization.CultureInfo.InvariantCulture);

		/// <summary>The level layouts placed in the scene.</summary>
		public static string[] Placed => UnityEngine.Object.FindObjectsOfType<Transform>().Select(t => t.gameObject.name).Where(n => n.StartsWith("lvl")).ToArray();

		/// <summary>
		/// Null when no active MoreGameController exists, so the more commands then do nothing.
		/// </summary>
		static MoreGameController MoreGames() => UnityEngine.Object.FindObjectsOfType<MoreGameController>().FirstOrDefault();

		void Show()
		{
			output.WriteLine("[" + Application.loadedLevelName + "]");
			foreach (DrawnControl control in Engine.Drawn)
				output.WriteLine(Invariant($"  {control.kind} ({control.rect.x:0.#}, {control.rect.y:0.#}, {control.rect.width:0.#}, {control.rect.height:0.#}) \"{control.text}\"")
					+ (control.style != null ? " " + control.style : "") + (control.rotation != 0 ? Invariant($" turned {control.rotation:0.#}") : ""));
			// Car lines appear only where an active CarMain exists, as in TheCity; several values
			// come from static fields, as the last frame left them.
			CarMain car = UnityEngine.Object.FindObjectsOfType<CarMain>().FirstOrDefault();
			if (car != null)
			{
				CarExternalInput input = car.GetComponent<CarExternalInput>();
				output.WriteLine(Invariant($"  car: wheel {CarExternalInput.wheelAngle:0.#} direksiyon {CarMain.direksiyon} gaz {CarMain.gaz} fren {CarMain.fren} elFreni {CarMain.elFreni}")
					+ Invariant($" steer {car.FrontLeftWheel.steerAngle:0.##} motor {car.FrontLeftWheel.motorTorque:0.#} brake {car.FrontLeftWheel.brakeTorque} rpm {CarMain.EngineRPM:0} gear {car.CurrentGear}")
					+ Invariant($" pitch {car.audio.pitch:0.##} lights {input.stopLambasi.intensity} button {(input.vitesD.enabled ? "D" : "R")} time {timer.timerStatic:0.##}"));
				output.WriteLine("  placed: " + string.Join(", ", Placed));
			}
			RawImage image = MoreGames()?.DestinationImage;
			if (image != null)
				output.WriteLine("  image: " + (image.texture == null ? "none" : image.texture.width + "x" + image.texture.height));
		}
	}
}
