// Stand-in for the Unity engine's services that the scripts call: Time, Input, Application,
// AudioSource, AudioListener, Animation, AnimationClip, PlayerPrefs (ints in one plain file of
// key=value lines), Random and SceneManager. Opened addresses, quitting, sounds and scene loads
// are recorded in Motor.eventos.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale = 1f;
	}

	public enum KeyCode
	{
		Escape = 27
	}

	public static class Input
	{
		internal static bool escapePendiente;
		internal static bool escapeAhora;

		/// <summary>Presses Escape: GetKeyDown sees it during the next frame.</summary>
		public static void PulsarEscape()
		{
			escapePendiente = true;
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return key == KeyCode.Escape && escapeAhora;
		}
	}

	public enum NetworkReachability
	{
		NotReachable,
		ReachableViaLocalAreaNetwork
	}

	public static class Application
	{
		/// <summary>Set by the start, from its --offline option.</summary>
		public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;

		public static void OpenURL(string url)
		{
			Motor.eventos.Add("abre " + url);
		}

		public static void Quit()
		{
			Motor.eventos.Add("salir");
		}
	}

	public static class AudioListener
	{
		public static float volume = 1f;
	}

	public class AudioSource : Behaviour
	{
		public void Play()
		{
			Motor.eventos.Add("sonido " + name + (AudioListener.volume == 0f ? " (silenciado)" : ""));
		}
	}

	public class AnimationClip : Object
	{
	}

	public class Animation : Behaviour
	{
		public List<AnimationClip> clips = new List<AnimationClip>();

		/// <summary>The name of the clip that plays now.</summary>
		public string clipActual;

		public void AddClip(AnimationClip clip, string newName)
		{
			clips.Add(new AnimationClip { name = newName });
		}

		public bool Play(string animation)
		{
			if (!clips.Any(c => c.name == animation))
				return false;
			clipActual = animation;
			return true;
		}
	}

	public static class PlayerPrefs
	{
		private static readonly Dictionary<string, int> valores = new Dictionary<string, int>();
		private static string archivo;

		/// <summary>The file that keeps the values between runs; none keeps them in memory only.</summary>
		public static string Archivo
		{
			get => archivo;
			set
			{
				archivo = value;
				valores.Clear();
				if (archivo == null || !File.Exists(archivo))
					return;
				foreach (string linea in File.ReadAllLines(archivo))
				{
					int igual = linea.IndexOf('=');
					if (igual > 0 && int.TryParse(linea.Substring(igual + 1), out int valor))
						valores[linea.Substring(0, igual)] = valor;
				}
			}
		}

		public static int GetInt(string key)
		{
			return valores.TryGetValue(key, out int valor) ? valor : 0;
		}

		public static void SetInt(string key, int value)
		{
			valores[key] = value;
			Guardar();
		}

		public static void DeleteAll()
		{
			valores.Clear();
			Guardar();
		}

		private static void Guardar()
		{
			if (archivo != null)
				File.WriteAllLines(archivo, valores.Select(p => p.Key + "=" + p.Value));
		}
	}

	public static class Random
	{
		private static System.Random generador = new System.Random();

		public static void InitState(int seed)
		{
			generador = new System.Random(seed);
		}

		/// <summary>An int from min up to max, max excluded.</summary>
		public static int Range(int min, int max)
		{
			return generador.Next(min, max);
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		/// <summary>The scene is loaded at the end of the frame.</summary>
		public static void LoadScene(string sceneName)
		{
			Motor.PedirEscena(sceneName);
		}
	}
}
