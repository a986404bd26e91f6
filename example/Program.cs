// Starts the game in the example host: the scene named as the one argument, else level_select,
// then one command a line from standard input until its end or until the game quits.
using System;
using System.IO;
using UnityEngine;

namespace Example
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			// Settings: where progress is saved, and the address of the More games list.
			string dataPath = Environment.GetEnvironmentVariable("CARGAME_DATA")
				?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "CarGame");
			Host host = new Host(dataPath, Environment.GetEnvironmentVariable("MOREGAMES_LIST_URL"), Console.Out);
			host.Start(args.Length > 0 ? args[0] : "level_select");
			string line;
			while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
				host.Execute(line);
		}
	}
}
