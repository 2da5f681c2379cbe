// Stand-in for the Unity engine's immediate GUI: GUI, GUIStyle, GUIUtility, Screen, Texture and
// Texture2D. Each OnGUI pass records what it draws, in order, so that the start can print it. A
// click is a point: in the next pass the first Button or RepeatButton whose rectangle holds it
// returns true, once; a hold keeps a RepeatButton there true for a number of frames.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class GUIStyle
	{
		public string name = "";
		public int fontSize;
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public static class Screen
	{
		public static int width => 655;
		public static int height => 630;
	}

	/// <summary>One thing an OnGUI pass drew: its kind, text, style and rectangle on the screen.</summary>
	public sealed class Control
	{
		public string tipo;
		public string texto;
		public string estilo;
		public Rect rect;
		public float giro;
	}

	public static class GUI
	{
		private static List<Control> pasada = new List<Control>();
		private static Vector2? clic;
		private static Vector2 puntoMantenido;
		private static int framesMantenidos;
		private static bool mantenidoLibre;

		/// <summary>What the last pass drew.</summary>
		public static IReadOnlyList<Control> controles { get; private set; } = new List<Control>();

		public static void Clic(Vector2 punto)
		{
			clic = punto;
		}

		public static void Mantener(Vector2 punto, int frames)
		{
			clic = punto;
			puntoMantenido = punto;
			framesMantenidos = frames;
		}

		internal static void Pasada(Action dibujar)
		{
			pasada = new List<Control>();
			mantenidoLibre = framesMantenidos > 0;
			try
			{
				dibujar();
			}
			finally
			{
				controles = pasada;
				clic = null;
				if (framesMantenidos > 0)
					framesMantenidos--;
			}
		}

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			return Pulsado(Dibujar("Button", position, text, style), false);
		}

		public static bool Button(Rect position, Texture image, GUIStyle style)
		{
			return Pulsado(Dibujar("Button", position, "<" + image.name + ">", style), false);
		}

		public static bool RepeatButton(Rect position, string text, GUIStyle style)
		{
			return Pulsado(Dibujar("RepeatButton", position, text, style), true);
		}

		public static void Label(Rect position, string text, GUIStyle style)
		{
			Dibujar("Label", position, text, style);
		}

		private static Control Dibujar(string tipo, Rect position, string texto, GUIStyle style)
		{
			Control c = new Control { tipo = tipo, texto = texto, estilo = style.name, rect = GUIUtility.Girar(position), giro = GUIUtility.giro };
			pasada.Add(c);
			return c;
		}

		private static bool Pulsado(Control c, bool repite)
		{
			if (clic.HasValue && c.rect.Contains(clic.Value))
			{
				clic = null;
				mantenidoLibre = false;
				return true;
			}
			if (repite && mantenidoLibre && c.rect.Contains(puntoMantenido))
			{
				mantenidoLibre = false;
				return true;
			}
			return false;
		}
	}

	public static class GUIUtility
	{
		internal static float giro;
		private static Vector2 pivote;

		/// <summary>Turns what the calling OnGUI draws after it, as the engine's GUI matrix does.</summary>
		public static void RotateAroundPivot(float angle, Vector2 pivotPoint)
		{
			giro = angle;
			pivote = pivotPoint;
		}

		internal static void Restablecer()
		{
			giro = 0f;
		}

		/// <summary>The rectangle that a drawn rectangle covers on the screen, y pointing down.</summary>
		internal static Rect Girar(Rect r)
		{
			if (giro == 0f)
				return r;
			Vector3 a = new Vector3(r.x - pivote.x, r.y - pivote.y, 0f).Girar(giro);
			Vector3 b = new Vector3(r.x + r.width - pivote.x, r.y + r.height - pivote.y, 0f).Girar(giro);
			return new Rect(pivote.x + Math.Min(a.x, b.x), pivote.y + Math.Min(a.y, b.y), Math.Abs(a.x - b.x), Math.Abs(a.y - b.y));
		}
	}
}
