// Stand-in for the platform's sign-in and saved games: the player always accepts, and sign-in and each saved game are files in the folder env SAVED_GAMES names.
using System;
using System.IO;
using UnityEngine;

namespace BI.Social
{
	public class SocialService
	{
		private static string Path(string name) => System.IO.Path.Combine(Environment.GetEnvironmentVariable("SAVED_GAMES") ?? "savedgames", name);

		public bool authenticated => File.Exists(Path("signed-in"));

		public void Authenticate()
		{
			WriteSavedGame("signed-in", "");
			Debug.Log("Signed in");
		}

		public string ReadSavedGame(string name) => File.Exists(Path(name)) ? File.ReadAllText(Path(name)) : null;

		public void WriteSavedGame(string name, string data)
		{
			Directory.CreateDirectory(Path(""));
			File.WriteAllText(Path(name), data);
		}
	}
}
