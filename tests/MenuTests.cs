/*
 * Checks the menu scene MenuBounce through Partida.Empezar, which loads it with chosen prefs and
 * network state, runs one frame and clears the events. The tests then read the texts and styles of
 * the GUI controls. The keys NiveLocked1 to NiveLocked5 set each group button's style and whether
 * its levels open, and rateCont counts openings toward the rating prompt. One test runs
 * Program.Main on console input to follow Escape through to quitting.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The menu scene, MenuBounce: what it does and the rules it rests on.</summary>
public class MenuTests
{
	/// <summary>
	/// The main menu's texts in screen order: five groups, Infinito and the options button ≡.
	/// </summary>
	static readonly string[] Principal = { "Grupo 1", "Grupo 2", "Grupo 3", "Grupo 4", "Grupo 5", "Infinito", "≡" };

	[Fact]
	public void MenuPrincipal_DoradoAbiertoYBloqueado()
	{
		// With NiveLocked1 and NiveLocked2 both 21, group 1 is styleDor, group 2 styleY, and group
		// 3, with no key, styleYY. The test's name calls these gold, open and locked.
		Partida.Empezar("MenuBounce", true, ("NiveLocked1", 21), ("NiveLocked2", 21));
		Assert.Equal(Principal, Partida.Textos);
		Assert.Equal("styleDor", Partida.Control("Grupo 1").estilo);
		Assert.Equal("styleY", Partida.Control("Grupo 2").estilo);
		Assert.Equal("styleYY", Partida.Control("Grupo 3").estilo);
		Assert.Equal("styleY", Partida.Control("Infinito").estilo);
	}

	[Fact]
	public void Niveles_SiguienteResaltadoBloqueadosYGrupoCerrado()
	{
		// With NiveLocked1 at 3, group 1 lists levels 1 to 20 plus Volver. Level 4 is styleXX, and
		// pressing it stays in the menu.
		Partida.Empezar("MenuBounce", true, ("NiveLocked1", 3));
		Partida.Pulsar("Grupo 1");
		Assert.Equal(Enumerable.Range(1, 20).Select(n => n.ToString()).Append("Volver"), Partida.Textos);
		Assert.Equal("styleXX", Partida.Control("4").estilo);
		Partida.Pulsar("4");
		Assert.Equal("MenuBounce", Motor.escenaActual);
		Partida.Pulsar("Volver");
		// Group 2, with no key, shows only its unlock notice and Volver. Level 3, which is open,
		// loads PrincipalBounce with Nivel 3.
		Partida.Pulsar("Grupo 2");
		Assert.Equal(new[] { "Desbloquear en el nivel 13", "Volver" }, Partida.Textos);
		Partida.Pulsar("Volver");
		Partida.Pulsar("Grupo 1");
		Partida.Pulsar("3");
		Assert.Equal("PrincipalBounce", Motor.escenaActual);
		Assert.Equal(3, PlayerPrefs.GetInt("Nivel"));
	}

	[Fact]
	public void Infinito_SinConexionAvisaYConConexionJuega()
	{
		// Offline with NiveLocked1 at 14, Infinito is styleYY, and pressing it shows one notice
		// that returns to the main menu when pressed.
		Partida.Empezar("MenuBounce", false, ("NiveLocked1", 14));
		Assert.Equal("styleYY", Partida.Control("Infinito").estilo);
		Partida.Pulsar("Infinito");
		string aviso = Assert.Single(Partida.Textos);
		Assert.StartsWith("Se requiere conexión a internet", aviso);
		Partida.Pulsar(aviso);
		Assert.Equal(Principal, Partida.Textos);
		// Once reachability is online, Infinito loads the play scene with Nivel 0.
		Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		Partida.Pulsar("Infinito");
		Assert.Equal("PrincipalBounce", Motor.escenaActual);
		Assert.Equal(0, PlayerPrefs.GetInt("Nivel"));
	}

	[Fact]
	public void Opciones_IdiomaSonidoCalificarYCreditos()
	{
		// The options list has five entries. Idioma opens nine texts, and English then Return
		// relabels the options in English.
		Partida.Empezar("MenuBounce", true);
		Partida.Pulsar("≡");
		Assert.Equal(new[] { "Idioma", "Sonido", "Calificar juego", "Créditos", "Volver" }, Partida.Textos);
		Partida.Pulsar("Idioma");
		Assert.Equal(9, Partida.Textos.Length);
		Partida.Pulsar("English");
		Partida.Pulsar("Return");
		Assert.Equal(new[] { "Language", "Sound", "Rate game", "Credits", "Return" }, Partida.Textos);
		// Sound toggles AudioListener.volume between 0 and 1 and the button's style between
		// styleYY and styleY.
		Partida.Pulsar("Sound");
		Assert.Equal(0f, AudioListener.volume);
		Assert.Equal("styleYY", Partida.Control("Sound").estilo);
		Partida.Pulsar("Sound");
		Assert.Equal(1f, AudioListener.volume);
		Assert.Equal("styleY", Partida.Control("Sound").estilo);
		Partida.Pulsar("Rate game");
		Assert.Contains(Motor.eventos, e => e.StartsWith("abre market://details?id="));
		Assert.Equal(17, PlayerPrefs.GetInt("rateCont"));
		// Credits opens a screen whose first text starts with "MUSIC:". Return from it goes back
		// to the options list, not the main menu.
		Partida.Pulsar("Credits");
		Assert.StartsWith("MUSIC:", Partida.Textos[0]);
		Partida.Pulsar("Return");
		Assert.Equal("Language", Partida.Textos[0]);
	}

	[Fact]
	public void Calificar_ElAvisoSaleYRecuerdaMasTarde()
	{
		// Opening with rateCont 8 shows the rating prompt, a first text and then three answers,
		// and drops rateCont to 4. Recuérdame más tarde closes the prompt and keeps 4.
		Partida.Empezar("MenuBounce", true, ("rateCont", 8));
		Assert.Equal(new[] { "Califica ahora", "Recuérdame más tarde", "No, gracias" }, Partida.Textos.Skip(1));
		Assert.Equal(4, PlayerPrefs.GetInt("rateCont"));
		Partida.Pulsar("Recuérdame más tarde");
		Assert.Equal(Principal, Partida.Textos);
		Assert.Equal(4, PlayerPrefs.GetInt("rateCont"));
	}

	[Fact]
	public void Escape_RetrocedeYElSiDelAvisoCierraElPrograma()
	{
		// Escape goes from a group list to the main menu. From the language list it goes to the
		// options, then to the main menu.
		Partida.Empezar("MenuBounce", true);
		Partida.Pulsar("Grupo 1");
		Partida.Esc();
		Assert.Equal(Principal, Partida.Textos);
		Partida.Pulsar("≡");
		Partida.Pulsar("Idioma");
		Partida.Esc();
		Assert.Equal("Idioma", Partida.Textos[0]);
		Partida.Esc();
		Assert.Equal(Principal, Partida.Textos);

		// Runs Program.Main with a temporary prefs file and the console input: three Escapes, the
		// choice 1, and a wait of 5 frames. The output is split at each "== MenuBounce ==" header
		// to get one piece per screen.
		string prefs = Path.GetTempFileName();
		StringWriter salida = new StringWriter();
		Console.SetIn(new StringReader("esc\nesc\nesc\n1\nwait 5\n"));
		Console.SetOut(salida);
		try
		{
			Assert.Equal(0, Program.Main(new[] { "--prefs", prefs }));
		}
		finally
		{
			// Console output is restored and the file deleted even when the assertion throws, so
			// later tests print to the real console.
			Console.SetOut(new StreamWriter(Console.OpenStandardOutput()) { AutoFlush = true });
			File.Delete(prefs);
		}
		// Five screens are expected. The second lists Si as button 1 in styleXX, the third shows
		// Grupo 1 again, and the fifth lists salir among its events.
		string[] pantallas = salida.ToString().Split("== MenuBounce ==").Skip(1).ToArray();
		Assert.Equal(5, pantallas.Length);
		Assert.Contains("1 Button \"Si\" [styleXX]", pantallas[1]);
		Assert.Contains("Grupo 1", pantallas[2]);
		Assert.Contains("eventos: salir", pantallas[4]);
	}

	[Fact]
	public void Desbloqueo_SiembraElPrimerNivelDeCadaGrupo()
	{
		// With no keys, opening the menu sets NiveLocked1 to 1 and leaves NiveLocked2 at 0. With
		// keys 21, 41, 61 and 73, it sets NiveLocked5 to 81, group 5 becomes styleY and group 3
		// styleDor.
		Partida.Empezar("MenuBounce", true);
		Assert.Equal(1, PlayerPrefs.GetInt("NiveLocked1"));
		Assert.Equal(0, PlayerPrefs.GetInt("NiveLocked2"));
		Partida.Empezar("MenuBounce", true, ("NiveLocked1", 21), ("NiveLocked2", 41), ("NiveLocked3", 61), ("NiveLocked4", 73));
		Assert.Equal(81, PlayerPrefs.GetInt("NiveLocked5"));
		Assert.Equal("styleY", Partida.Control("Grupo 5").estilo);
		Assert.Equal("styleDor", Partida.Control("Grupo 3").estilo);
	}

	[Fact]
	public void Fondo_GotasQueCaenYPersonajeCansado()
	{
		// The menu's personaje plays menuAnim through frame 298 and cansado from the next frame.
		// By then between 50 and 200 gota objects are active, all above y -5.2.
		Partida.Empezar("MenuBounce", true);
		Partida.Esperar(298);
		Assert.Equal("menuAnim", Partida.Objeto("personaje").GetComponent<Animation>().clipActual);
		Partida.Esperar(1);
		Assert.Equal("cansado", Partida.Objeto("personaje").GetComponent<Animation>().clipActual);
		int gotas = Partida.Contar("gota");
		Assert.InRange(gotas, 50, 200);
		Assert.All(Motor.Activos().Where(g => g.name == "gota"), g => Assert.True(g.transform.position.y > -5.2f));
	}

	[Theory]
	[InlineData(12, 30)]
	[InlineData(25, 21)]
	public void Desbloqueo_FueraDeRangoSeVuelveABloquear(int niveLocked1, int niveLocked2)
	{
		// In both rows, the menu resets NiveLocked2 and the given NiveLocked3 41 to 0, and group 2
		// is styleYY.
		Partida.Empezar("MenuBounce", true, ("NiveLocked1", niveLocked1), ("NiveLocked2", niveLocked2), ("NiveLocked3", 41));
		Assert.Equal(0, PlayerPrefs.GetInt("NiveLocked2"));
		Assert.Equal(0, PlayerPrefs.GetInt("NiveLocked3"));
		Assert.Equal("styleYY", Partida.Control("Grupo 2").estilo);
	}

	[Fact]
	public void Calificar_ContadorPorAperturaYRespuestasQueLoParan()
	{
		// rateCont 7 counts up to 8 on opening, with no prompt. Reopening at 8 shows the prompt,
		// and Califica ahora opens a market address and sets 17. A further reopening neither
		// prompts nor changes 17, and No, gracias also leaves 17.
		Partida.Empezar("MenuBounce", true, ("rateCont", 7));
		Assert.Equal(8, PlayerPrefs.GetInt("rateCont"));
		Assert.Equal(Principal, Partida.Textos);
		// CargarEscena followed by Frame reopens the menu as Empezar does, but keeps the prefs, so
		// the counter carries over.
		Motor.CargarEscena("MenuBounce");
		Motor.Frame();
		Partida.Pulsar("Califica ahora");
		Assert.Contains(Motor.eventos, e => e.StartsWith("abre market://"));
		Assert.Equal(17, PlayerPrefs.GetInt("rateCont"));
		Motor.CargarEscena("MenuBounce");
		Motor.Frame();
		Assert.Equal(17, PlayerPrefs.GetInt("rateCont"));
		Assert.Equal(Principal, Partida.Textos);
		PlayerPrefs.SetInt("rateCont", 8);
		Motor.CargarEscena("MenuBounce");
		Motor.Frame();
		Partida.Pulsar("No, gracias");
		Assert.Equal(17, PlayerPrefs.GetInt("rateCont"));
	}
}
