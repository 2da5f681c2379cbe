using UnityEngine;

/// <summary>
/// The builders of the two scenes: they make in code the objects that the scenes held, attach the
/// scripts of src/ and wire their fields as the editor did. Art is blank: clips, textures and sounds
/// are only named after the fields that hold them.
/// </summary>
public static class Escenas
{
	/// <summary>
	/// Layers 8 and 9 are the pair the loop in Registrar sets apart, and Gota and Suelo assign
	/// these same constants, so a change here moves both the rule and the objects.
	/// </summary>
	public const int CapaGota = 8;
	public const int CapaSuelo = 9;

	public static void Registrar()
	{
		// The tests load scenes by these exact names.
		Motor.RegistrarEscena("MenuBounce", Menu);
		Motor.RegistrarEscena("PrincipalBounce", Principal);
		// The drops meet only the floor.
		for (int capa = 0; capa < 32; capa++)
			Physics2D.IgnoreLayerCollision(CapaGota, capa, capa != CapaSuelo);
	}

	static void Menu()
	{
		Menues menues = new GameObject("menu").AddComponent<Menues>();
		menues.styleX = Estilo("styleX");
		menues.styleXX = Estilo("styleXX");
		menues.styleY = Estilo("styleY");
		menues.styleYY = Estilo("styleYY");
		menues.styleDor = Estilo("styleDor");
		menues.styleCredits = Estilo("styleCredits");
		menues.styleL = Estilo("styleL");
		// The menu builds its drops with the same Gota as the play scene's rain, so both kinds
		// land on a Suelo whose top is at y -5.0.
		menues.gota = Gota();
		Suelo();
		GameObject personaje = Objeto("personaje", 0f, -4f);
		AnimMenu animMenu = personaje.AddComponent<AnimMenu>();
		Animation animacion = personaje.AddComponent<Animation>();
		animMenu.menuAnim = Clip(animacion, "menuAnim");
		animMenu.cansado = Clip(animacion, "cansado");
	}

	static void Principal()
	{
		// The body is tagged PlayerBody and its child sensor is tagged Player. Code that tells the
		// two apart by tag relies on this split.
		GameObject player = Objeto("player", 0f, 5f, "PlayerBody");
		MovPlayer movPlayer = player.AddComponent<MovPlayer>();
		PlayCollider playCollider = player.AddComponent<PlayCollider>();
		Animation animacion = player.AddComponent<Animation>();
		Rigidbody2D cuerpo = Cuerpo(player, false);
		cuerpo.constraints = RigidbodyConstraints2D.FreezeRotation;
		Caja(player, 0.4f, 0.4f);
		// The sensor box is 0.5 wide against the body's 0.4, so its trigger reaches 0.05 past the
		// body on each side (0.25 - 0.2).
		Caja(Objeto("sensor", 0f, 0f, "Player", player), 0.5f, 0.5f).isTrigger = true;
		GameObject Parachu = Objeto("Parachu", 0f, 0.4f, null, player);
		movPlayer.style = Estilo("style");
		movPlayer.style1 = Estilo("style1");
		movPlayer.styleTut = Estilo("styleTut");
		movPlayer.Idle = Clip(animacion, "Idle");
		movPlayer.Derecha = Clip(animacion, "Derecha");
		movPlayer.Izquierda = Clip(animacion, "Izquierda");
		movPlayer.derFijo = Clip(animacion, "derFijo");
		movPlayer.Parachu = Parachu;
		movPlayer.playRB = cuerpo;
		movPlayer.brazo = Brazo("brazo", player, 1f);
		movPlayer.brazoI = Brazo("brazoI", player, -1f);
		movPlayer.movAudio = Sonido("movAudio", player);
		movPlayer.audioButon = Sonido("audioButon", player);
		movPlayer.armaTex = Textura("armaTex");
		movPlayer.parachuTex = Textura("parachuTex");

		GameObject iniciar = new GameObject("iniciar");
		niveles niveles = iniciar.AddComponent<niveles>();
		GameObject pass = Objeto("pass", 0f, -3f, "Pass");
		Passs passs = pass.AddComponent<Passs>();
		Caja(pass, 1f, 0.3f);
		GameObject pinche = Objeto("pinche", 0f, 5.8f, "chinche");
		pincheMov pincheMov = pinche.AddComponent<pincheMov>();
		Cuerpo(pinche, false);
		Caja(pinche, 5f, 0.3f).isTrigger = true;
		GameObject reiniciar = new GameObject("reiniciar");
		// reiniciar and pixelNegro start inactive. The results and end screens appear only once
		// something activates them.
		reiniciar.SetActive(false);
		Reiniciar resultados = reiniciar.AddComponent<Reiniciar>();
		GameObject pixelNegro = new GameObject("pixelNegro");
		pixelNegro.SetActive(false);
		pixelNegro.AddComponent<FinGame>().styleX = Estilo("styleX");
		GameObject fondo = new GameObject("fondo");
		fondo.AddComponent<Lluvia>().gota = Gota();
		// The walls sit at x ±2.75 and are 0.5 wide, so their inner faces are at ±2.5. That leaves
		// a shaft 5 wide, the same width as the spikes' box.
		GameObject pared = Objeto("pared", -2.75f, 0f);
		Caja(pared, 0.5f, 20f);
		GameObject pared1 = Objeto("pared1", 2.75f, 0f);
		Caja(pared1, 0.5f, 20f);
		Suelo();

		playCollider.reiniciar = reiniciar;
		playCollider.iniciar = iniciar;
		playCollider.player = player;
		playCollider.death = Efecto("death");
		playCollider.style1 = Estilo("style1");
		playCollider.style = Estilo("style");
		playCollider.style2 = Estilo("style2");
		playCollider.style3 = Estilo("style3");

		passs.PlayCollider = playCollider;
		passs.pincheMov = pincheMov;
		passs.reiniciar = reiniciar;
		passs.iniciar = iniciar;
		passs.player = player;

		GameObject Banner = new GameObject("Banner");
		Banner.SetActive(false);
		Banner.AddComponent<AnuncioBanner>();
		GameObject share = new GameObject("share");
		share.SetActive(false);
		share.AddComponent<CompartirPantalla>();
		resultados.iniciar = iniciar;
		resultados.reiniciar = reiniciar;
		resultados.fondo = fondo;
		resultados.pared = pared;
		resultados.pared1 = pared1;
		resultados.Banner = Banner;
		resultados.explosion = Sonido("explosion", reiniciar);
		resultados.pasSound = Sonido("pasSound", reiniciar);
		resultados.style1 = Estilo("style1");
		resultados.style2 = Estilo("style2");
		resultados.styleL = Estilo("styleL");
		resultados.shareTex = Textura("shareTex");
		resultados.share = share;
		resultados.pixelNegro = pixelNegro;

		// One smoke template serves the two bars built by Barra and the false bar.
		GameObject humo = Efecto("humo");
		niveles.enemiter1 = Barra("enemiter1", "barra", humo);
		// enemiter2 repeats Barra's kinematic body and 0.9 by 0.2 box by hand because it carries
		// FalsoMov instead of BarraMov.
		niveles.enemiter2 = Objeto("enemiter2", 0f, 0f, "barra");
		FalsoMov falsoMov = niveles.enemiter2.AddComponent<FalsoMov>();
		falsoMov.rb = Cuerpo(niveles.enemiter2, true);
		falsoMov.humo = humo;
		Caja(niveles.enemiter2, 0.9f, 0.2f);
		Motor.Prefab(niveles.enemiter2);
		niveles.enemiter3 = Barra("enemiter3", "barraF", humo);
		niveles.fondo = fondo;
		niveles.player = player;
		niveles.pass = pass;
		niveles.pincheMov = pincheMov;
		niveles.nube = Nube();
		niveles.Parachu = Parachu;
		niveles.Pparachute = Objeto("Pparachute", 0f, 0f, "parachute");
		niveles.Pparachute.AddComponent<RegParachu>();
		Cuerpo(niveles.Pparachute, false);
		Caja(niveles.Pparachute, 0.3f, 0.3f);
		Motor.Prefab(niveles.Pparachute);
		niveles.blanco = Blanco();
		niveles.kratek = Personaje("kratek");
		Motor.Prefab(niveles.kratek);
		niveles.suicide = Personaje("suicide");
		// SuicidExplot gets the collidK that Personaje put on the root, so this line must come
		// after Personaje. The zone itself has no collidK.
		Zona(niveles.suicide).AddComponent<SuicidExplot>().collidK = niveles.suicide.GetComponent<collidK>();
		Motor.Prefab(niveles.suicide);
		niveles.loco = Loco();
		niveles.pixelNegro = pixelNegro;
	}

	/// <summary>An arm with its laser, a trigger tagged arma on the arm's side.</summary>
	static GameObject Brazo(string nombre, GameObject player, float lado)
	{
		GameObject brazo = Objeto(nombre, 0f, 0f, null, player);
		Brazo script = brazo.AddComponent<Brazo>();
		script.c = brazo;
		// The laser is centred 0.9 to the arm's side with a 1.4 box, so it covers 0.2 to 1.6 on
		// that side (lado 1 is right, -1 is left).
		script.Lazer = Objeto("Lazer", 0.9f * lado, 0f, "arma", brazo);
		Caja(script.Lazer, 1.4f, 0.15f).isTrigger = true;
		return brazo;
	}

	static GameObject Barra(string nombre, string tag, GameObject humo)
	{
		GameObject barra = Objeto(nombre, 0f, 0f, tag);
		barra.AddComponent<BarraMov>().humo = humo;
		Cuerpo(barra, true);
		Caja(barra, 0.9f, 0.2f);
		Motor.Prefab(barra);
		return barra;
	}

	/// <summary>A smoke or death effect that removes itself.</summary>
	static GameObject Efecto(string nombre)
	{
		GameObject efecto = new GameObject(nombre);
		efecto.AddComponent<playDeath>().death = efecto;
		Motor.Prefab(efecto);
		return efecto;
	}

	static GameObject Nube()
	{
		GameObject nube = Objeto("nube", 0f, 0f, "nube");
		Nube script = nube.AddComponent<Nube>();
		script.nube = nube;
		// The ray hangs 1.5 below the cloud and is 3 tall, so it runs from the cloud's centre down
		// to 3 below it.
		script.rayo = Objeto("rayo", 0f, -1.5f, "Respawn", nube);
		Caja(script.rayo, 0.3f, 3f).isTrigger = true;
		Motor.Prefab(nube);
		return nube;
	}

	/// <summary>The shooter, with the zone that sees the player coming.</summary>
	static GameObject Blanco()
	{
		GameObject blanco = Objeto("blanco", 0f, 0f, "bolso");
		ColliderB colliderB = blanco.AddComponent<ColliderB>();
		Animation animacion = blanco.AddComponent<Animation>();
		Cuerpo(blanco, false).constraints = RigidbodyConstraints2D.FreezeRotation;
		Caja(blanco, 0.4f, 0.6f);
		colliderB.blanco = blanco;
		colliderB.Agresiv = Clip(animacion, "Agresiv");
		colliderB.ShootI = Clip(animacion, "ShootI");
		colliderB.ShootIA = Clip(animacion, "ShootIA");
		colliderB.ShootD = Clip(animacion, "ShootD");
		colliderB.ShootIzq = Clip(animacion, "ShootIzq");
		colliderB.ShootIzq2 = Clip(animacion, "ShootIzq2");
		colliderB.ShootDA = Clip(animacion, "ShootDA");
		colliderB.Death = Clip(animacion, "Death");
		colliderB.fowardIzq = Clip(animacion, "fowardIzq");
		BrazoBlanco brazoBlanco = Zona(blanco).AddComponent<BrazoBlanco>();
		brazoBlanco.ColliderB = colliderB;
		brazoBlanco.tipo = 3;
		Motor.Prefab(blanco);
		return blanco;
	}

	/// <summary>The karateka or the bomber: collidK with its clips, a dynamic body and a box.</summary>
	static GameObject Personaje(string nombre)
	{
		GameObject personaje = Objeto(nombre, 0f, 0f, "bolso");
		Cuerpo(personaje, false).constraints = RigidbodyConstraints2D.FreezeRotation;
		// The root is both the hit box and the karatek its collidK refers to.
		Golpeable(personaje, personaje);
		return personaje;
	}

	static void Golpeable(GameObject objeto, GameObject karatek)
	{
		collidK collidK = objeto.AddComponent<collidK>();
		Animation animacion = objeto.AddComponent<Animation>();
		Caja(objeto, 0.4f, 0.6f);
		collidK.karatek = karatek;
		collidK.KAgresiv = Clip(animacion, "KAgresiv");
		collidK.KDeath = Clip(animacion, "KDeath");
		collidK.SExploit = Clip(animacion, "SExploit");
		collidK.SExploit2 = Clip(animacion, "SExploit2");
		collidK.fowardIzq = Clip(animacion, "fowardIzq");
	}

	/// <summary>The walker: RegHuman with its two arms, and a body with collidK so that it can be hit.</summary>
	static GameObject Loco()
	{
		GameObject loco = Objeto("loco", 0f, 0f, "bolso");
		RegHuman regHuman = loco.AddComponent<RegHuman>();
		Animation animacion = loco.AddComponent<Animation>();
		Cuerpo(loco, false).constraints = RigidbodyConstraints2D.FreezeRotation;
		regHuman.fowardIzq = Clip(animacion, "fowardIzq");
		regHuman.agresivo = Clip(animacion, "agresivo");
		regHuman.observ = Clip(animacion, "observ");
		regHuman.observ1 = Clip(animacion, "observ1");
		regHuman.observ2 = Clip(animacion, "observ2");
		regHuman.death = Clip(animacion, "death");
		regHuman.FowardD = Clip(animacion, "FowardD");
		regHuman.FowardDA = Clip(animacion, "FowardDA");
		regHuman.FowardI = Clip(animacion, "FowardI");
		regHuman.FowardIA = Clip(animacion, "FowardIA");
		regHuman.brazoI = Objeto("brazoI", -0.25f, 0f, null, loco);
		regHuman.brazoD = Objeto("brazoD", 0.25f, 0f, null, loco);
		// The walker's only box is on this child, which is tagged bolso like the root. Its collidK
		// points back to the root, and the child carries an Animation of its own.
		Golpeable(Objeto("cuerpo", 0f, 0f, "bolso", loco), loco);
		Motor.Prefab(loco);
		return loco;
	}

	/// <summary>The trigger zone above a character where the player is seen.</summary>
	static GameObject Zona(GameObject personaje)
	{
		// Raised 1 with a 3 by 2 box, the zone spans 1.5 to each side and runs from the
		// character's centre up to 2 above it.
		GameObject zona = Objeto("zona", 0f, 1f, null, personaje);
		Caja(zona, 3f, 2f).isTrigger = true;
		return zona;
	}

	/// <summary>A drop, on the layer that meets only the floor.</summary>
	static GameObject Gota()
	{
		GameObject gota = Objeto("gota", 0f, 7f);
		gota.layer = CapaGota;
		gota.AddComponent<Gota>();
		Cuerpo(gota, false);
		Caja(gota, 0.05f, 0.2f);
		Motor.Prefab(gota);
		return gota;
	}

	static void Suelo()
	{
		// The floor's top face is at -5.5 + 0.5 = -5.0. The menu tests expect every drop to stay
		// above -5.2.
		GameObject suelo = Objeto("suelo", 0f, -5.5f, "Finish");
		suelo.layer = CapaSuelo;
		Caja(suelo, 12f, 1f);
	}

	static GameObject Objeto(string nombre, float x, float y, string tag = null, GameObject padre = null)
	{
		GameObject objeto = new GameObject(nombre);
		if (tag != null)
			objeto.tag = tag;
		// The parent is set before localPosition, so x and y are taken as offsets from padre.
		if (padre != null)
			objeto.transform.parent = padre.transform;
		objeto.transform.localPosition = new Vector2(x, y);
		return objeto;
	}

	static Rigidbody2D Cuerpo(GameObject objeto, bool cinematico)
	{
		Rigidbody2D cuerpo = objeto.AddComponent<Rigidbody2D>();
		cuerpo.isKinematic = cinematico;
		return cuerpo;
	}

	static BoxCollider2D Caja(GameObject objeto, float ancho, float alto)
	{
		BoxCollider2D caja = objeto.AddComponent<BoxCollider2D>();
		caja.size = new Vector2(ancho, alto);
		return caja;
	}

	static GUIStyle Estilo(string nombre)
	{
		// Each call makes a new style, so fields given the same name hold different instances.
		// Only the name and the fixed size of 20 tie them together.
		return new GUIStyle { name = nombre, fontSize = 20 };
	}

	static AnimationClip Clip(Animation animacion, string nombre)
	{
		animacion.AddClip(new AnimationClip { name = nombre }, nombre);
		// This takes the last entry of clips, which is the clip just added only as long as AddClip
		// appends at the end.
		return animacion.clips[animacion.clips.Count - 1];
	}

	static AudioSource Sonido(string nombre, GameObject padre)
	{
		return Objeto(nombre, 0f, 0f, null, padre).AddComponent<AudioSource>();
	}

	static Texture2D Textura(string nombre)
	{
		return new Texture2D { name = nombre };
	}
}
