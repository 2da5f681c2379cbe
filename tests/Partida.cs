using System.Linq;
using Object = UnityEngine.Object;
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

	public static void Jugar(int nivel, params (string clave, int valor)[] prefs)
	{
		Empezar("PrincipalBounce", true, prefs.Append(("Nivel", nivel)).ToArray());
		Niveles = Objeto("iniciar").GetComponent<niveles>();
	}

	/// <summary>The spawner of the play scene, which holds the prefabs and the scene's objects.</summary>
	public static niveles Niveles { get; private set; }

	/// <summary>Clones a prefab of the spawner at a place, as the spawner does.</summary>
	public static GameObject Soltar(GameObject prefab, float x, float y)
	{
		prefab.transform.position = new Vector2(x, y);
		return Object.Instantiate(prefab);
	}

	/// <summary>
	/// Level 1 played up to its goal: the bars sweep the lanes one tick apart, each a unit lower than
	/// the last, and the ball steps onto each new one. Just before the goal shows, antesDeLaMeta runs.
	/// </summary>
	public static void Nivel1HastaLaMeta(System.Action antesDeLaMeta = null)
	{
		int[] carriles = { -2, -1, 0, 1, 2, 1, 0, -1, -2, -1, 0, 1, 2, 1, 0, -1, -2, -1, 0 };
		Jugar(1, ("NiveLocked1", 1));
		Esperar(149);
		Mantener("◄", 20);
		int frame = 171;
		for (int k = 0; k < 18; k++)
		{
			Esperar(250 + 100 * k - frame);
			Mantener(carriles[k + 1] > carriles[k] ? "►" : "◄", 10);
			frame = 250 + 100 * k + 11;
		}
		antesDeLaMeta?.Invoke();
		Esperar(2100 - frame);
	}

	/// <summary>Clicks the button with that text; vez 1 is the second of that text.</summary>
	public static void Pulsar(string texto, int vez = 0) => Ejecutar(Numero(texto, vez).ToString());

	public static void Mantener(string texto, int frames) => Ejecutar("hold " + Numero(texto) + " " + frames);

	public static void Esc() => Ejecutar("esc");

	public static void Esperar(int frames) => Ejecutar("wait " + frames);

	static void Ejecutar(string orden) => Assert.True(Program.Ejecutar(orden), orden);

	static int Numero(string texto, int vez = 0)
	{
		var botones = GUI.controles.Where(c => c.tipo != "Label").Select((c, i) => (c, i)).Where(b => b.c.texto == texto).ToList();
		Assert.True(botones.Count > vez, texto + " no está en pantalla: " + string.Join(", ", Textos));
		return botones[vez].i + 1;
	}

	public static string[] Textos => GUI.controles.Select(c => c.texto).ToArray();

	public static Control Control(string texto) => GUI.controles.First(c => c.texto == texto);

	public static GameObject Objeto(string nombre) => Motor.Activos().FirstOrDefault(g => g.name == nombre);

	public static bool Vivo(GameObject objeto) => Motor.Activos().Contains(objeto);

	public static int Contar(string nombre) => Motor.Activos().Count(g => g.name == nombre);
}
