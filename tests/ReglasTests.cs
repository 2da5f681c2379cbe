/*
 * Checks the play scene's rules through contacts made by the physics step. Most tests drop prefabs
 * with Partida.Soltar near the player, the spikes, the floor or a cloud, then step frames. Score
 * and its style come from the label starting "R: ", and other outcomes from PlayerPrefs, the
 * active objects, the animation clips and the GUI texts. One test writes DestroyHum itself and
 * reads the score change within 10 frames.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The rules the play scene rests on, through real contacts made by the physics step: unlock keys,
/// score, the results screen, the tag branches of characters and obstacles, levels 61 to 80.
/// </summary>
public class ReglasTests
{
	/// <summary>
	/// Parses the score label after "R: "; for example, "R: 31" gives 31. First throws if the label
	/// is absent.
	/// </summary>
	static int Puntos => int.Parse(GUI.controles.First(c => c.texto.StartsWith("R: ")).texto.Substring(3));

	static string EstiloPuntos => GUI.controles.First(c => c.texto.StartsWith("R: ")).estilo;

	/// <summary>
	/// GetComponent returns null when there is no Animation, so this throws a
	/// NullReferenceException for an object without one.
	/// </summary>
	static string Clip(GameObject objeto) => objeto.GetComponent<Animation>().clipActual;

	[Theory]
	[InlineData(21, true)]
	[InlineData(41, true)]
	[InlineData(61, true)]
	[InlineData(81, true)]
	[InlineData(21, false)]
	public void Meta_SubeLasClavesConSusTopesSoloEnLinea(int nivel, bool enLinea)
	{
		// Integer division picks the keys: level 21 gives NiveLocked1 and NiveLocked2, and level
		// 81 gives NiveLocked4 and NiveLocked5.
		string tope = "NiveLocked" + nivel / 20, siguiente = "NiveLocked" + (nivel / 20 + 1);
		// Both keys are set to the level just before level 1's goal shows. Online, the goal raises
		// the next key to nivel+1 and leaves the first key. Offline, it raises neither, and Passs
		// is 1 in both cases.
		Partida.Nivel1HastaLaMeta(() =>
		{
			PlayerPrefs.SetInt("Nivel", nivel);
			PlayerPrefs.SetInt(tope, nivel);
			PlayerPrefs.SetInt(siguiente, nivel);
			if (!enLinea)
				Application.internetReachability = NetworkReachability.NotReachable;
		});
		Assert.Equal(1, PlayerPrefs.GetInt("Passs"));
		Assert.Equal(nivel, PlayerPrefs.GetInt(tope));
		Assert.Equal(enLinea ? nivel + 1 : nivel, PlayerPrefs.GetInt(siguiente));
		// The test expects level 61 to give pincheMov FreezeRotation and move it from (0.00,
		// 5.80), and every other level to keep FreezeAll at that place.
		RigidbodyConstraints2D pinche = Partida.Niveles.pincheMov.GetComponent<Rigidbody2D>().constraints;
		Assert.Equal(nivel == 61 ? RigidbodyConstraints2D.FreezeRotation : RigidbodyConstraints2D.FreezeAll, pinche);
		Assert.Equal(nivel != 61, Partida.Niveles.pincheMov.transform.position.ToString() == "(0.00, 5.80)");
	}

	[Fact]
	public void Puntuacion_BonoCastigoYEstiloDeDestroyHum()
	{
		// Each wait of 10 frames adds 10 to the score by itself. From 1, DestroyHum 1 gives 1 + 10
		// + 1000 = 1011 and style2. Value 3 gives -500 and style3, and value 2 gives +2000. Each
		// value is read back as 0, and the style returns to style 20 frames later.
		Partida.Jugar(1);
		int antes = Puntos;
		PlayerPrefs.SetInt("DestroyHum", 1);
		Partida.Esperar(10);
		Assert.Equal(antes + 10 + 1000, Puntos);
		Assert.Equal("style2", EstiloPuntos);
		Assert.Equal(0, PlayerPrefs.GetInt("DestroyHum"));
		Partida.Esperar(20);
		Assert.Equal("style", EstiloPuntos);
		antes = Puntos;
		PlayerPrefs.SetInt("DestroyHum", 3);
		Partida.Esperar(10);
		Assert.Equal(antes + 10 - 500, Puntos);
		Assert.Equal("style3", EstiloPuntos);
		antes = Puntos;
		PlayerPrefs.SetInt("DestroyHum", 2);
		Partida.Esperar(10);
		Assert.Equal(antes + 10 + 2000, Puntos);
	}

	[Fact]
	public void Muerte_ElSueloMataAlJugadorConSuEfecto()
	{
		// After 10 frames of moving right, the loop waits up to 120 frames for the player to die.
		// It then expects the death effect below y -4.5 and the failed title.
		Partida.Jugar(1, ("NiveLocked1", 1));
		Partida.Mantener("►", 10);
		for (int frame = 0; frame < 120 && Partida.Niveles.player.activeSelf; frame++)
			Partida.Esperar(1);
		Assert.False(Partida.Niveles.player.activeSelf);
		Assert.True(Partida.Objeto("death").transform.position.y < -4.5f);
		Assert.Equal("1  :( !", Partida.Textos[0]);
	}

	[Fact]
	public void Resultados_SinConexionElAvisoTapaHastaQueSeToca()
	{
		// Offline, one notice covers the failed results until it is pressed. After that the title
		// shows, and Escape opens MenuBounce with Grupo 1 first.
		Partida.Empezar("PrincipalBounce", false, ("Nivel", 1));
		Partida.Esperar(500);
		string aviso = Assert.Single(Partida.Textos);
		Assert.StartsWith("No se ha podido establecer conexión", aviso);
		Partida.Pulsar(aviso);
		Assert.Equal("1  :( !", Partida.Textos[0]);
		Partida.Esc();
		Assert.Equal("MenuBounce", Motor.escenaActual);
		Assert.Equal("Grupo 1", Partida.Textos[0]);
	}

	[Fact]
	public void Personajes_ElRayoLosQuitaYSuma2000()
	{
		// Eighty frames after kratek and two clouds are dropped on level 36, two rayo objects
		// exist, four fewer blanco are active and kratek is gone. Ten frames later the score has
		// gained 90 for the frames plus 2000.
		Partida.Jugar(36);
		Partida.Esperar(100);
		GameObject kratek = Partida.Soltar(Partida.Niveles.kratek, -2f, 0.8f);
		Partida.Soltar(Partida.Niveles.nube, 1.8f, 1.5f);
		Partida.Soltar(Partida.Niveles.nube, -2.2f, 1.5f);
		int blancos = Partida.Contar("blanco"), antes = Puntos;
		Partida.Esperar(80);
		Assert.Equal(2, Partida.Contar("rayo"));
		Assert.Equal(blancos - 4, Partida.Contar("blanco"));
		Assert.False(Partida.Vivo(kratek));
		Partida.Esperar(10);
		Assert.Equal(antes + 90 + 2000, Puntos);
	}

	[Fact]
	public void Personajes_LosPinchesLosQuitanYRestan500()
	{
		// A blanco and a kratek dropped above the spikes at y 5.5 vanish within 10 frames. The
		// score becomes antes + 10 - 500, so 500 is taken once for the two.
		Partida.Jugar(1);
		int antes = Puntos;
		GameObject blanco = Partida.Soltar(Partida.Niveles.blanco, 2f, 5.5f);
		GameObject kratek = Partida.Soltar(Partida.Niveles.kratek, -2f, 5.5f);
		Partida.Esperar(10);
		Assert.False(Partida.Vivo(blanco) || Partida.Vivo(kratek));
		Assert.Equal(antes + 10 - 500, Puntos);
	}

	[Fact]
	public void Personajes_ElSueloYLaMetaLosQuitanSinPuntos()
	{
		// Characters dropped on the floor at y -4.5, or onto the activated goal, are removed
		// without touching DestroyHum. The score after 30 frames is 31: the starting 1 plus one
		// per frame.
		Partida.Jugar(1);
		GameObject blanco = Partida.Soltar(Partida.Niveles.blanco, -2f, -4.5f);
		GameObject kratek = Partida.Soltar(Partida.Niveles.kratek, 2f, -4.5f);
		Partida.Niveles.pass.SetActive(true);
		GameObject loco = Partida.Soltar(Partida.Niveles.loco, 0f, -2.5f);
		GameObject suicide = Partida.Soltar(Partida.Niveles.suicide, 0.3f, -2.5f);
		Partida.Esperar(30);
		Assert.False(Partida.Vivo(blanco) || Partida.Vivo(kratek) || Partida.Vivo(loco) || Partida.Vivo(suicide));
		Assert.Equal(0, PlayerPrefs.GetInt("DestroyHum"));
		Assert.Equal(31, Puntos);
	}

	[Fact]
	public void Personajes_ElSuicidaVeAlJugadorYExplota()
	{
		// The suicide dropped near the player reaches SExploit within 300 frames, and the loop
		// stops on that frame. The object stays 59 more frames and is gone on the 60th.
		Partida.Jugar(1);
		GameObject suicide = Partida.Soltar(Partida.Niveles.suicide, 0.3f, -1.5f);
		for (int frame = 0; frame < 300 && Clip(suicide) != "SExploit"; frame++)
			Partida.Esperar(1);
		Assert.Equal("SExploit", Clip(suicide));
		Partida.Esperar(59);
		Assert.True(Partida.Vivo(suicide));
		Partida.Esperar(1);
		Assert.False(Partida.Vivo(suicide));
	}

	[Fact]
	public void Personajes_ElLocoPatrullaYEnLosNivelesDeLadoCaminaALaIzquierda()
	{
		// Dropped at x 0.2, loco moves 0.006 per frame, so 50 frames put it at 0.2 + 0.3 = 0.5,
		// within two decimals, with brazoI active.
		Partida.Jugar(1);
		GameObject loco = Partida.Soltar(Partida.Niveles.loco, 0.2f, -1.5f);
		Partida.Esperar(50);
		Assert.Equal(0.2f + 50 * 0.006f, loco.transform.position.x, 2);
		Assert.True(loco.GetComponent<RegHuman>().brazoI.activeSelf);

		// On level 62, loco's brazoI is inactive after one frame, and the first active cuerpo
		// plays fowardIzq.
		Partida.Jugar(62);
		loco = Partida.Soltar(Partida.Niveles.loco, 2f, -3f);
		Partida.Esperar(1);
		Assert.False(loco.GetComponent<RegHuman>().brazoI.activeSelf);
		Assert.Equal("fowardIzq", Clip(Motor.Activos().First(g => g.name == "cuerpo")));
	}

	[Fact]
	public void Obstaculos_LaBarraEnLosPinchesEchaHumo()
	{
		// Steps until the first bar is gone. Its humo then sits above y 5 and is gone within 20
		// frames.
		Partida.Jugar(1);
		GameObject barra = Partida.Objeto("enemiter1");
		while (Partida.Vivo(barra))
			Partida.Esperar(1);
		GameObject humo = Partida.Objeto("humo");
		Assert.NotNull(humo);
		Assert.True(humo.transform.position.y > 5f);
		Partida.Esperar(20);
		Assert.Null(Partida.Objeto("humo"));
	}

	[Fact]
	public void Obstaculos_LaNubeCreceTiraElRayoYSeVa()
	{
		// The cloud reaches scale 1.6 by frame 60. Its rayo exists by frame 80 and is gone by 100,
		// and the cloud itself is gone by 160.
		Partida.Jugar(1);
		GameObject nube = Partida.Soltar(Partida.Niveles.nube, 2f, 0f);
		Partida.Esperar(60);
		Assert.Equal(1.6f, nube.transform.localScale.x, 3);
		Partida.Esperar(20);
		Assert.NotNull(Partida.Objeto("rayo"));
		Partida.Esperar(20);
		Assert.Null(Partida.Objeto("rayo"));
		Partida.Esperar(60);
		Assert.False(Partida.Vivo(nube));
	}

	[Fact]
	public void Obstaculos_ElParacaidasSeCuentaAlTocarAlJugador()
	{
		// Both parachutes vanish within 80 frames, but cantParachutes ends at 1, and the
		// <parachuTex> button is on screen.
		Partida.Jugar(1);
		GameObject recogido = Partida.Soltar(Partida.Niveles.Pparachute, 0f, -1.5f);
		GameObject perdido = Partida.Soltar(Partida.Niveles.Pparachute, -2f, -4.5f);
		Partida.Esperar(80);
		Assert.False(Partida.Vivo(recogido) || Partida.Vivo(perdido));
		Assert.Equal(1, PlayerPrefs.GetInt("cantParachutes"));
		Assert.Contains("<parachuTex>", Partida.Textos);
	}

	[Fact]
	public void NivelesDeLado_GravedadJugadorGiradoSaltoYPausaGirada()
	{
		// Level 61 sets gravity to -9.81 along x, turns the player to 270 degrees and shows its
		// own button row.
		Partida.Jugar(61);
		GameObject player = Partida.Objeto("player");
		Assert.Equal(new Vector2(-9.81f, 0f).ToString(), Physics2D.gravity.ToString());
		Assert.Equal(270f, player.transform.rotation.eulerAngles.z);
		Assert.Equal(new[] { "═", "<armaTex>", "<armaTex>", "►►►", "▲", "▼", "R: 1" }, Partida.Textos);
		// After 60 frames, holding ▼ for 10 frames lowers the player's y by 1. ►►► plays
		// audioButon and pushes x velocity above 4.
		Partida.Esperar(60);
		float y = player.transform.position.y;
		Partida.Mantener("▼", 10);
		Assert.Equal(y - 1f, player.transform.position.y, 1);
		Partida.Pulsar("►►►");
		Assert.Contains("sonido audioButon", Motor.eventos);
		Assert.True(player.GetComponent<Rigidbody2D>().velocity.x > 4f);
		// Pause shows Continuar turned 90 degrees. After resuming, activating pass brings
		// pincheMov below y 5.8 within 60 frames.
		Partida.Pulsar("═");
		Assert.Equal(new[] { "═", "Continuar", "Salir" }, Partida.Textos);
		Assert.Equal(90f, Partida.Control("Continuar").giro);
		Partida.Pulsar("Continuar");
		Assert.Equal(1f, Time.timeScale);
		Partida.Niveles.pass.SetActive(true);
		Partida.Esperar(60);
		Assert.True(Partida.Niveles.pincheMov.transform.position.y < 5.8f);
	}
}
