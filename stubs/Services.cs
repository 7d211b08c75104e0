// Stand-in for Unity's sound, saved settings, resources, web requests, log and device: sounds, log lines and
// opened pages are printed, settings last for the run, and requests are made for real.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine {
	public class AudioSource : Behaviour {
		public AudioClip clip;
		public float volume = 1;
		public void Play() { Console.WriteLine("Play " + clip?.name + " at volume " + volume); }
		public void Stop() { Console.WriteLine("Stop " + clip?.name); }
		public void PlayOneShot(AudioClip clip) { Console.WriteLine("PlayOneShot " + clip?.name + " at volume " + volume); }
	}

	public static class AudioListener {
		public static float volume = 1;
	}

	public static class PlayerPrefs {
		private static readonly Dictionary<string, float> floats = new Dictionary<string, float>();
		public static float GetFloat(string key, float defaultValue) { return floats.TryGetValue(key, out float value) ? value : defaultValue; }
		public static void SetFloat(string key, float value) { floats[key] = value; }
	}

	public static class Resources {
		// The project's placeholder art, copied beside the program.
		private static readonly string folder = Path.Combine(AppContext.BaseDirectory, "Resources");
		public static Object Load(string path)
		{
			string dir = Path.Combine(folder, Path.GetDirectoryName(path));
			bool found = Directory.Exists(dir) && Directory.GetFiles(dir, Path.GetFileName(path) + ".*").Length > 0;
			// Whatever file matches comes back as a new Texture named by the path, where Unity
			// would load the asset as its own type.
			return found ? new Texture { name = path } : null;
		}
		public static Object[] FindObjectsOfTypeAll(Type type) { return Object.live.Where(type.IsInstanceOfType).ToArray(); }
	}

	public class WWW {
		private readonly Task<string> request;
		public WWW(string url)
		{
			request = url.StartsWith("file://") ? Task.Run(() => File.ReadAllText(new Uri(url).LocalPath)) : new HttpClient().GetStringAsync(url);
		}
		public string text { get { return request.IsCompletedSuccessfully ? request.Result : ""; } }
		public string error { get { return request.IsFaulted ? request.Exception.InnerException.Message : null; } }
		internal void Wait() { ((IAsyncResult)request).AsyncWaitHandle.WaitOne(); }
	}

	public static class Debug {
		public static void Log(object message) { Console.WriteLine("Log " + message); }
	}

	public static class Application {
		public static void OpenURL(string url) { Console.WriteLine("OpenURL " + url); }
	}

	public enum iPhoneGeneration { Unknown, iPhone, iPhone3G, iPhone3GS, iPodTouch1Gen, iPodTouch2Gen, iPodTouch3Gen, iPad1Gen, iPhone4 }

	public static class iPhone {
		public static iPhoneGeneration generation;
	}
}
