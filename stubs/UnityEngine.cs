// Stand-in for the Unity engine: only the members that parselogin calls. Debug.Log prints to
// standard output; PlayerPrefs keeps its values in PlayerPrefs.txt in the working folder.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {
	public class MonoBehaviour {
	}
	
	public static class Debug {
		public static void Log(object message) {
			System.Console.WriteLine(message);
		}
	}
	
	public static class Random {
		private static System.Random random = new System.Random();
		
		// Gives min to max-1, as the engine's int overload does.
		public static int Range(int min, int max) {
			return random.Next(min, max);
		}
	}
	
	public static class PlayerPrefs {
		private const string FILE = "PlayerPrefs.txt";
		private static Dictionary<string, int> values = File.Exists(FILE)
			? File.ReadAllLines(FILE).Select(line => line.Split('=')).ToDictionary(pair => pair[0], pair => int.Parse(pair[1]))
			: new Dictionary<string, int>();
		
		public static int GetInt(string key) {
			return values.GetValueOrDefault(key);
		}
		
		public static void SetInt(string key, int value) {
			values[key] = value;
		}
		
		public static void Save() {
			File.WriteAllLines(FILE, values.Select(pair => pair.Key + "=" + pair.Value));
		}
	}
}

namespace UnityEngine.UI {
}
