/*
 * Drives the play scene through Partida's helpers, which send commands to the start and step
 * frames, then checks the outcome in PlayerPrefs, the active objects, the GUI controls and Motor's
 * recorded events. Each test starts from Partida.Jugar or Partida.Nivel1HastaLaMeta. These reset
 * the prefs, the time scale, the volume and the network setting, and seed Random with 3, so the
 * frame counts in the assertions repeat from run to run. All tests share one engine state, so they
 * run one at a time.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The play scene, PrincipalBounce: one test for each thing it does.</summary>
public class JuegoTests
{
	/// <summary>
	/// Returns the text of the first Label that starts with the prefix; for example, Etiqueta("R:
	/// ") gives "R: 1" right after a level starts. First throws when no such label is on screen, so
	/// a missing label fails the test.
	/// </summary>
	static string Etiqueta(string inicio) => GUI.controles.First(c => c.tipo == "Label" && c.texto.StartsWith(inicio)).texto;

	[Fact]
	public void Niveles_BarrasPorTicksVelocidadYModoInfinito()
	{
		// Level 1 starts with enemiter1 at x 0 and y near -2. The last argument of the y check is
		// a precision of one decimal place.
		Partida.Jugar(1);
		Assert.Equal(0f, Partida.Objeto("enemiter1").transform.position.x);
		Assert.Equal(-2f, Partida.Objeto("enemiter1").transform.position.y, 1);
		// After 99 more frames, aumentarVel reads 2 and an enemiter1 sits at x -2. After another
		// 100 frames, one sits at x -1, while the goal object pass is still inactive.
		Partida.Esperar(99);
		Assert.Equal(2, PlayerPrefs.GetInt("aumentarVel"));
		Assert.Contains(Motor.Activos(), g => g.name == "enemiter1" && g.transform.position.x == -2f);
		Partida.Esperar(100);
		Assert.Contains(Motor.Activos(), g => g.name == "enemiter1" && g.transform.position.x == -1f);
		Assert.False(Partida.Niveles.pass.activeSelf);

		// Level 0 is the mode the menu's Infinito button starts. After 330 frames, aumentarVel
		// reaches 3 and at least three objects tagged barra or barraF are active.
		Partida.Jugar(0);
		Partida.Esperar(330);
		Assert.Equal(3, PlayerPrefs.GetInt("aumentarVel"));
		Assert.True(Motor.Activos().Count(g => g.tag == "barra" || g.tag == "barraF") >= 3);
	}

	[Fact]
	public void Jugador_LadosBrazosParacaidasYPausa()
	{
		// Holding ► for 10 frames moves the player to x 1, within three decimals, and plays
		// Derecha. Holding ◄ for 10 frames brings it back to 0.
		Partida.Jugar(1, ("NiveLocked1", 1));
		GameObject player = Partida.Objeto("player");
		Partida.Mantener("►", 10);
		Assert.Equal(1f, player.transform.position.x, 3);
		Assert.Equal("Derecha", player.GetComponent<Animation>().clipActual);
		Partida.Mantener("◄", 10);
		Assert.Equal(0f, player.transform.position.x, 3);

		// Pressing <armaTex> shows brazoI at once. Lazer exists 9 frames later and is gone 10
		// frames after that, and brazoI is inactive after another 10.
		Partida.Pulsar("<armaTex>");
		GameObject brazoI = Partida.Objeto("brazoI");
		Assert.NotNull(brazoI);
		Partida.Esperar(9);
		Assert.NotNull(Partida.Objeto("Lazer"));
		Partida.Esperar(10);
		Assert.Null(Partida.Objeto("Lazer"));
		Partida.Esperar(10);
		Assert.False(brazoI.activeSelf);

		// A cantParachutes written during play shows as the text 1 on the next frame. Pressing
		// <parachuTex> activates Parachu, plays movAudio and spends the count back to 0.
		PlayerPrefs.SetInt("cantParachutes", 1);
		Partida.Esperar(1);
		Assert.Contains("1", Partida.Textos);
		Partida.Pulsar("<parachuTex>");
		Assert.True(Partida.Niveles.Parachu.activeSelf);
		Assert.Contains("sonido movAudio", Motor.eventos);
		Assert.Equal(0, PlayerPrefs.GetInt("cantParachutes"));
		Partida.Esperar(15);
		Assert.InRange(player.GetComponent<Rigidbody2D>().velocity.y, 2.5f, 3f);
		// The first control whose text is an integer above 900 is pressed, and the test expects
		// that press to deactivate Parachu.
		Partida.Pulsar(Partida.Textos.First(t => int.TryParse(t, out int n) && n > 900));
		Assert.False(Partida.Niveles.Parachu.activeSelf);

		// The pause button || sets timeScale to 0 and Continuar sets it back to 1. Escape pauses
		// again, and Salir restores 1 before MenuBounce loads.
		Partida.Pulsar("||");
		Assert.Equal(0f, Time.timeScale);
		Assert.Contains("Continuar", Partida.Textos);
		Partida.Pulsar("Continuar");
		Assert.Equal(1f, Time.timeScale);
		Partida.Esc();
		Assert.Equal(0f, Time.timeScale);
		Partida.Pulsar("Salir");
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal("MenuBounce", Motor.escenaActual);
	}

	[Fact]
	public void PuntuacionYMuerte_RecordDelModoInfinitoEnLosPinches()
	{
		// recordMG 100 shows as "RM: 100" beside the running score "R: 1".
		Partida.Jugar(0, ("recordMG", 100));
		Assert.Equal("R: 1", Etiqueta("R: "));
		Assert.Equal("RM: 100", Etiqueta("RM: "));
		// With no input the player dies within 600 frames. The score is then above 100, so it
		// replaces recordMG, and the first text reads Record, then the score, then " !".
		Partida.Esperar(600);
		Assert.False(Partida.Niveles.player.activeSelf);
		int puntos = PlayerPrefs.GetInt("puntuacion");
		Assert.True(puntos > 100);
		Assert.Equal(puntos, PlayerPrefs.GetInt("recordMG"));
		Assert.Equal("Record" + puntos + " !", Partida.Textos[0]);
	}

	[Fact]
	public void Meta_GuardaMarcaYSubeLaClave()
	{
		// Reaching level 1's goal raises NiveLocked1 from 1 to 2, sets Passs to 1, plays pasSound
		// and titles the results "1 superado!".
		Partida.Nivel1HastaLaMeta();
		Assert.Equal(2, PlayerPrefs.GetInt("NiveLocked1"));
		Assert.Equal(1, PlayerPrefs.GetInt("Passs"));
		Assert.Contains("sonido pasSound", Motor.eventos);
		Assert.Equal("1 superado!", Partida.Textos[0]);
		// After a passed level, Siguiente moves Nivel to 2 and restarts play with the player
		// active and no reiniciar object.
		Partida.Pulsar("Siguiente");
		Assert.Equal(2, PlayerPrefs.GetInt("Nivel"));
		Assert.True(Partida.Niveles.player.activeSelf);
		Assert.Null(Partida.Objeto("reiniciar"));
	}

	[Fact]
	public void Resultados_FalladoReiniciarCompartirYSalir()
	{
		// With no input, level 1 ends within 500 frames with the explosion sound. The title is "1
		// :( !", with two spaces, and the second text is Puntuación followed by the stored score.
		Partida.Jugar(1, ("NiveLocked1", 1));
		Partida.Esperar(500);
		Assert.Contains("sonido explosion", Motor.eventos);
		Assert.Equal("1  :( !", Partida.Textos[0]);
		Assert.Equal("Puntuación" + PlayerPrefs.GetInt("puntuacion"), Partida.Textos[1]);
		// After a failed level, Siguiente keeps Nivel at 1 and shows reiniciar instead.
		Partida.Pulsar("Siguiente");
		Assert.Equal(1, PlayerPrefs.GetInt("Nivel"));
		Assert.NotNull(Partida.Objeto("reiniciar"));
		// <shareTex> records compartir. Reiniciar restarts the score at "R: 1" with a Banner
		// object, and after another failure Salir returns to MenuBounce.
		Partida.Pulsar("<shareTex>");
		Assert.Contains("compartir", Motor.eventos);
		Partida.Pulsar("Reiniciar");
		Assert.Equal("R: 1", Etiqueta("R: "));
		Assert.NotNull(Partida.Objeto("Banner"));
		Partida.Esperar(500);
		Partida.Pulsar("Salir");
		Assert.Equal("MenuBounce", Motor.escenaActual);
	}

	[Fact]
	public void Fin_TrasElNivel100UnToqueVuelveAlMenu()
	{
		// The hook runs before the goal shows, so the pass counts as level 100 with NiveLocked5 at
		// 100, which the goal raises to 101.
		Partida.Nivel1HastaLaMeta(() =>
		{
			PlayerPrefs.SetInt("Nivel", 100);
			PlayerPrefs.SetInt("NiveLocked5", 100);
		});
		Assert.Equal(101, PlayerPrefs.GetInt("NiveLocked5"));
		// Past level 100, Siguiente shows pixelNegro without fondo and exactly one control
		// covering the whole screen. Pressing that control loads MenuBounce.
		Partida.Pulsar("Siguiente");
		Assert.NotNull(Partida.Objeto("pixelNegro"));
		Assert.Null(Partida.Objeto("fondo"));
		Control fin = Assert.Single(GUI.controles);
		Assert.Equal(new Rect(0, 0, Screen.width, Screen.height), fin.rect);
		Partida.Pulsar(fin.texto);
		Assert.Equal("MenuBounce", Motor.escenaActual);
	}

	[Fact]
	public void Personajes_ElTiradorVeAlJugadorYElLaserLosMata()
	{
		// After 100 frames of level 36, Single picks the one blanco right of x 1 with y between 0
		// and 1. Single fails the test if there is not exactly one. kratek and loco are dropped
		// near it.
		Partida.Jugar(36, ("NiveLocked1", 1));
		Partida.Esperar(100);
		GameObject blanco = Motor.Activos().Single(g => g.name == "blanco" && g.transform.position.x > 1f && g.transform.position.y > 0f && g.transform.position.y < 1f);
		GameObject kratek = Partida.Soltar(Partida.Niveles.kratek, 2f, 0.8f);
		GameObject loco = Partida.Soltar(Partida.Niveles.loco, 1.8f, 0.8f);
		Partida.Esperar(30);
		// After the player moves right for 5 frames, the blanco is expected to switch to ShootD.
		Partida.Mantener("►", 5);
		Partida.Esperar(1);
		Assert.Equal("ShootD", blanco.GetComponent<Animation>().clipActual);
		// vez 1 presses the second <armaTex> button. Ten frames later blanco and kratek play their
		// death clips, and 20 frames after that all three are gone and the score is past 1000.
		Partida.Pulsar("<armaTex>", 1);
		Partida.Esperar(10);
		Assert.Equal("Death", blanco.GetComponent<Animation>().clipActual);
		Assert.Equal("KDeath", kratek.GetComponent<Animation>().clipActual);
		Partida.Esperar(20);
		Assert.False(Partida.Vivo(blanco) || Partida.Vivo(kratek) || Partida.Vivo(loco));
		Assert.True(int.Parse(Etiqueta("R: ").Substring(3)) > 1000);
	}

	[Fact]
	public void Obstaculos_LaBarraFalsaSeRompeConHumoYLaMortalMata()
	{
		// Level 53 has gota objects after 299 frames. The left-then-right moves keep the player
		// alive until the enemiter2 at x 0 arrives.
		Partida.Jugar(53, ("NiveLocked1", 1));
		Partida.Esperar(299);
		Assert.True(Partida.Contar("gota") > 0);
		Partida.Mantener("◄", 7);
		Partida.Esperar(15);
		Partida.Mantener("►", 7);
		Partida.Esperar(30);
		// Single requires exactly one enemiter2 at x 0. Its z angle must change over one frame.
		GameObject falsa = Motor.Activos().Single(g => g.name == "enemiter2" && g.transform.position.x == 0f);
		float giro = falsa.transform.rotation.eulerAngles.z;
		Partida.Esperar(1);
		Assert.NotEqual(giro, falsa.transform.rotation.eulerAngles.z);
		// Steps one frame at a time until the bar is gone, then expects humo. Sixty frames later
		// the player is dead and the title is "53  :( !".
		while (Partida.Vivo(falsa))
			Partida.Esperar(1);
		Assert.NotNull(Partida.Objeto("humo"));
		Partida.Esperar(60);
		Assert.False(Partida.Niveles.player.activeSelf);
		Assert.Equal("53  :( !", Partida.Textos[0]);
	}
}
