using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in keeps one scene, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the start's scenes as a player does, through the start's own commands, from a clean state:
/// PlayerPrefs in memory, the network setting and Random's seed chosen by the test.
/// </summary>
static class Partida
{
	public static void Empezar(string escena, bool enLinea, params (string clave, int valor)[] prefs)
	{
		PlayerPrefs.Archivo = null;
		PlayerPrefs.DeleteAll();
		foreach ((string clave, int valor) in prefs)
			PlayerPrefs.SetInt(clave, valor);
		Time.timeScale = 1f;
		AudioListener.volume = 1f;
		Application.internetReachability = enLinea ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable;
		UnityEngine.Random.InitState(3);
		Escenas.Registrar();
		Motor.CargarEscena(escena);
		Motor.Frame();
		Motor.eventos.Clear();
	}

	public static void Pulsar(string texto) => Ejecutar(Numero(texto).ToString());

	public static void Mantener(string texto, int frames) => Ejecutar("hold " + Numero(texto) + " " + frames);

	public static void Esc() => Ejecutar("esc");

	public static void Esperar(int frames) => Ejecutar("wait " + frames);

	static void Ejecutar(string orden) => Assert.True(Program.Ejecutar(orden), orden);

	static int Numero(string texto)
	{
		int i = GUI.controles.Where(c => c.tipo != "Label").ToList().FindIndex(c => c.texto == texto);
		Assert.True(i >= 0, texto + " no está en pantalla: " + string.Join(", ", Textos));
		return i + 1;
	}

	public static string[] Textos => GUI.controles.Select(c => c.texto).ToArray();

	public static Control Control(string texto) => GUI.controles.First(c => c.texto == texto);

	public static GameObject Objeto(string nombre) => Motor.Activos().FirstOrDefault(g => g.name == nombre);

	public static int Contar(string nombre) => Motor.Activos().Count(g => g.name == nombre);
}
