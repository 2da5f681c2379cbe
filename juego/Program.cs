using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// The start: dotnet run --project juego -- [--prefs FILE] [--offline]. It loads MenuBounce and
/// reads commands until the end of input or quit: N clicks control N, hold N F holds it for F
/// frames, esc presses Escape, wait F runs F frames. After each command the screen is printed.
/// </summary>
public static class Program
{
	public static int Main(string[] args)
	{
		string prefs = "playerprefs.txt";
		for (int i = 0; i < args.Length; i++)
		{
			if (args[i] == "--prefs" && i + 1 < args.Length)
				prefs = args[++i];
			else if (args[i] == "--offline")
				Application.internetReachability = NetworkReachability.NotReachable;
			else
			{
				Console.Error.WriteLine("uso: juego [--prefs ARCHIVO] [--offline]");
				return 2;
			}
		}
		PlayerPrefs.Archivo = prefs;
		Escenas.Registrar();
		Motor.CargarEscena("MenuBounce");
		Motor.Frame();
		Console.Write(Pantalla());
		string linea;
		while ((linea = Console.ReadLine()) != null && linea.Trim() != "quit")
		{
			if (!Ejecutar(linea))
			{
				Console.WriteLine("órdenes: N | hold N F | esc | wait F | quit");
				continue;
			}
			bool sale = Motor.eventos.Contains("salir");
			Console.Write(Pantalla());
			if (sale)
				break;
		}
		return 0;
	}

	/// <summary>Runs one command and its frames; false when it is not a command.</summary>
	public static bool Ejecutar(string linea)
	{
		string[] partes = linea.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		int n = 0, frames = 1;
		if (partes.Length == 1 && partes[0] == "esc")
			Input.PulsarEscape();
		else if (partes.Length == 1 && int.TryParse(partes[0], out n) && Boton(n) != null)
			GUI.Clic(Boton(n).rect.center);
		else if (partes.Length == 3 && partes[0] == "hold" && int.TryParse(partes[1], out n) && Boton(n) != null && int.TryParse(partes[2], out frames))
			GUI.Mantener(Boton(n).rect.center, frames);
		else if (!(partes.Length == 2 && partes[0] == "wait" && int.TryParse(partes[1], out frames)))
			return false;
		// A button acts in the pass that draws it, and Escape may load a scene at the frame's end, so
		// after either one more frame draws its result.
		if (n > 0 || partes[0] == "esc")
			frames = Math.Max(frames, 1) + 1;
		for (int f = 0; f < Math.Max(frames, 1); f++)
			Motor.Frame();
		return true;
	}

	/// <summary>The Nth button of the last screen, counted from 1.</summary>
	static Control Boton(int n)
	{
		List<Control> botones = GUI.controles.Where(c => c.tipo != "Label").ToList();
		return n >= 1 && n <= botones.Count ? botones[n - 1] : null;
	}

	/// <summary>
	/// The scene; what the last GUI pass drew, buttons numbered; the events since the last print;
	/// the active objects that have a collider or a script, more than three of a name counted.
	/// </summary>
	public static string Pantalla()
	{
		System.Text.StringBuilder texto = new System.Text.StringBuilder();
		texto.AppendLine("== " + Motor.escenaActual + " ==");
		int n = 0;
		foreach (Control c in GUI.controles)
		{
			string numero = c.tipo == "Label" ? "  " : (++n).ToString().PadLeft(2);
			texto.AppendLine(string.Format(CultureInfo.InvariantCulture, "{0} {1} \"{2}\" [{3}]{4}", numero, c.tipo, c.texto, c.estilo, c.giro != 0f ? " girado " + c.giro : ""));
		}
		if (Motor.eventos.Count > 0)
			texto.AppendLine("eventos: " + string.Join("; ", Motor.eventos));
		Motor.eventos.Clear();
		List<GameObject> objetos = Motor.Activos().Where(go => go.GetComponent<Collider2D>() != null || go.GetComponent<MonoBehaviour>() != null).ToList();
		List<string> partes = new List<string>();
		foreach (IGrouping<string, GameObject> grupo in objetos.GroupBy(go => go.name))
		{
			if (grupo.Count() > 3)
				partes.Add(grupo.Key + " x" + grupo.Count());
			else
				foreach (GameObject go in grupo)
				{
					Animation animacion = go.GetComponent<Animation>();
					partes.Add(go.name + " " + go.transform.position + (animacion != null && animacion.clipActual != null ? " " + animacion.clipActual : ""));
				}
		}
		texto.AppendLine("objetos: " + string.Join(" | ", partes));
		return texto.ToString();
	}
}
