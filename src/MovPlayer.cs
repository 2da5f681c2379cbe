/*
 * Drives the player: OnEnable reads level, language and font-size preferences and picks one of two
 * control layouts, Update runs the Escape pause toggle and the frame-counted parachute descent,
 * and OnGUI draws the pause, fire, jump, parachute and move buttons. Levels 61 to 80 point gravity
 * along negative x and turn the player 270 degrees, so the same buttons are placed along a screen
 * edge with arrow glyphs. The parachute count lives in the cantParachutes preference, which
 * OnEnable zeroes and RegParachu raises. contador is shared: Update counts it down and OnGUI shows
 * and resets it.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

[Serializable]
public class MovPlayer : MonoBehaviour
{
	public GUIStyle style;

	public GUIStyle style1;

	public GUIStyle styleTut;

	private GUIStyle styleX;

	private int fontSiza;

	private int contador;

	private bool pausa;

	private bool paracaidasAbierto;

	private bool rotButton;

	private bool jump;

	private int TuTo;

	private int cantParachutes;

	public AnimationClip Idle;

	public AnimationClip Derecha;

	public AnimationClip Izquierda;

	public AnimationClip derFijo;

	public GameObject Parachu;

	public Rigidbody2D playRB;

	public GameObject brazo;

	public GameObject brazoI;

	public AudioSource movAudio;

	public Texture2D armaTex;

	public Texture2D parachuTex;

	public AudioSource audioButon;

	private int NivelActual;

	private double anchoPos;

	private double anchoPos1;

	private double anchoPos2;

	private double anchoPos3;

	private double altoPos;

	private double anchoSize;

	private double altoSize;

	private double anchoSize1;

	private double altoSize1;

	private double altoPos1;

	private double altoPos2;

	private double altoPos3;

	private string TextDer;

	private string TextIzq;

	private string TextPause;

	private int IDidioma;

	private string[] salirID;

	private string[] contID;
	public MovPlayer()
	{
		// Both arrays are indexed by the idioma preference, so each needs an entry for every value
		// that can be stored there.
		salirID = new string[] { "Salir", "Salir", "Exit", "Sortir", "Ausfahrt", "Saída", "Uscita", "ىخرج", "出口" };
		contID = new string[] { "Continuar", "Continuar", "Resume", "Continuer", "Fortsetzen", "Continuar", "Continuare", "استئنف", "恢復" };
	}

	public virtual void OnEnable()
	{
		pausa = false;
		GetComponent<Animation>().Play(Idle.name);
		IDidioma = PlayerPrefs.GetInt("idioma");
		PlayerPrefs.SetInt("cantParachutes", 0);
		cantParachutes = 0;
		brazo.SetActive(false);
		brazoI.SetActive(false);
		fontSiza = PlayerPrefs.GetInt("fontsiza");
		// A fontsiza value other than 1, 2 or 3 leaves the font sizes set in the inspector
		// unchanged.
		if (fontSiza == 1)
		{
			style.fontSize = 20;
			style1.fontSize = 20;
			styleTut.fontSize = 20;
		}
		else if (fontSiza == 2)
		{
			style.fontSize = 60;
			style1.fontSize = 60;
			styleTut.fontSize = 60;
		}
		else if (fontSiza == 3)
		{
			style.fontSize = 100;
			style1.fontSize = 100;
			styleTut.fontSize = 100;
		}
		NivelActual = PlayerPrefs.GetInt("Nivel");
		paracaidasAbierto = false;
		rotButton = false;
		transform.rotation = Quaternion.identity;
		// Levels 61 to 80 inclusive use the sideways layout; the same range is tested in
		// PlayCollider, Passs and RegHuman.
		if (NivelActual > 60 && NivelActual < 81)
		{
			rotButton = true;
			// On these four levels the first fire button shows brazoI instead of brazo, and the
			// move buttons play walk clips; RegHuman singles out the same four levels.
			if (NivelActual == 64 || NivelActual == 69 || NivelActual == 75 || NivelActual == 78)
			{
				rotButton = false;
			}
			jump = true;
			Physics2D.gravity = new Vector2(-9.81f, 0f);
			styleX = style1;
			// Positions and sizes are in units of 6.55 across and 6.3 down, which OnGUI divides
			// by; altoPos 4.3 puts the first fire button at about 68% of the screen height.
			anchoSize = 1f;
			altoSize = 1f;
			anchoSize1 = 1f;
			altoSize1 = 1f;
			anchoPos = 0f;
			anchoPos1 = 0f;
			anchoPos2 = 0f;
			anchoPos3 = 0f;
			altoPos = 4.3;
			altoPos1 = 5.3;
			altoPos2 = 0.0;
			altoPos3 = 1.0;
			TextDer = "▼";
			TextIzq = "▲";
			TextPause = "═";
			GetComponent<Animation>().Play(derFijo.name);
			transform.Rotate(Vector3.forward * 270f);
		}
		else
		{
			rotButton = false;
			jump = false;
			Physics2D.gravity = new Vector2(0f, -9.81f);
			styleX = style;
			// Here both fire buttons sit on the bottom row at 5.8 / 6.3, about 92% of the height,
			// the second starting at 4.4 / 6.55, about 67% of the width, each about a third of the
			// width wide.
			anchoSize = 2.15;
			altoSize = 0.5;
			anchoSize1 = 3.3;
			altoSize1 = 5.8;
			anchoPos = 0.0;
			anchoPos1 = 4.4;
			anchoPos2 = 0.0;
			anchoPos3 = 3.25;
			altoPos = 5.8;
			altoPos1 = 5.8;
			altoPos2 = 0.0;
			altoPos3 = 0.0;
			TextDer = string.Empty;
			TextIzq = string.Empty;
			TextPause = "||";
			// When NiveLocked1 is 1, the two move areas use styleTut and show arrow hints;
			// otherwise they are drawn without labels.
			TuTo = PlayerPrefs.GetInt("NiveLocked1");
			if (TuTo == 1)
			{
				styleX = styleTut;
				TextDer = "►";
				TextIzq = "◄";
			}
			else
			{
				styleX = style;
				TextDer = string.Empty;
				TextIzq = string.Empty;
			}
		}
		contador = 0;
		playRB = GetComponent<Rigidbody2D>();
	}

	public virtual void Update()
	{
		// Escape toggles the same pausa flag and timeScale as the on-screen pause button.
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			if (!pausa)
			{
				Time.timeScale = 0f;
				pausa = true;
			}
			else
			{
				Time.timeScale = 1f;
				pausa = false;
			}
		}
		if (Time.timeScale != 0f)
		{
			if (paracaidasAbierto)
			{
				// Opening sets contador to 1000, and it drops by one per unpaused frame. Traced:
				// 999 to 990 change nothing, 989 sets upward velocity 4, 988 to 984 set 3, 983 to
				// 978 set 2, 977 to 972 set 1, and from 971 down the velocity stays at 0.1 until
				// the chute closes at 0.
				contador--;
				if (contador > 988)
				{
					if (contador < 990)
					{
						playRB.AddForce(new Vector2(0f, 1f));
						playRB.velocity = new Vector2(0f, 4f);
					}
				}
				else if (contador > 971 && contador < 989)
				{
					if (contador > 983)
					{
						playRB.AddForce(new Vector2(0f, 1f));
						playRB.velocity = new Vector2(0f, 3f);
					}
					if (contador > 977 && contador < 984)
					{
						playRB.AddForce(new Vector2(0f, 1f));
						playRB.velocity = new Vector2(0f, 2f);
					}
					if (contador < 978)
					{
						playRB.AddForce(new Vector2(0f, 1f));
						playRB.velocity = new Vector2(0f, 1f);
					}
				}
				else
				{
					playRB.AddForce(new Vector2(0f, 1f));
					playRB.velocity = new Vector2(0f, 0.1f);
				}
				if (contador <= 0)
				{
					Parachu.SetActive(false);
					paracaidasAbierto = false;
				}
			}
		}
	}

	public virtual void OnGUI()
	{
		if (GUI.Button(new Rect(Screen.width * 0.84732825f, Screen.height * 0f, Screen.width * 0.15267175f, Screen.height * 0.07936508f), TextPause, style1))
		{
			if (!pausa)
			{
				Time.timeScale = 0f;
				pausa = true;
			}
			else
			{
				Time.timeScale = 1f;
				pausa = false;
			}
		}
		// For levels 61 to 80, the resume and exit menu is drawn by PlayCollider instead, under
		// its rotated GUI.
		if (pausa && (NivelActual < 61 || NivelActual > 80))
		{
			if (GUI.Button(new Rect(Screen.width * 0.26335877f, Screen.height * 0.31746033f, Screen.width * 0.45801526f, Screen.height * 0.07936508f), contID[IDidioma], style1))
			{
				Time.timeScale = 1f;
				pausa = false;
			}
			if (GUI.Button(new Rect(Screen.width * 0.26335877f, Screen.height * 0.47619048f, Screen.width * 0.45801526f, Screen.height * 0.07936508f), salirID[IDidioma], style1))
			{
				Time.timeScale = 1f;
				// timeScale is global and carries over into the loaded scene, so it is restored
				// first.
				SceneManager.LoadScene("MenuBounce");
			}
		}
		if (Time.timeScale != 0f)
		{
			if (GUI.Button(new Rect((float)(Screen.width * (anchoPos / 6.55)), (float)(Screen.height * (altoPos / 6.3)), (float)(Screen.width * (anchoSize / 6.55)), (float)(Screen.height * (altoSize / 6.3))), armaTex, style1))
			{
				// Returning ends this OnGUI call, so the buttons after this one are not drawn or
				// handled in the event where it fires.
				if (rotButton)
				{
					brazo.SetActive(true);
					return;
				}
				brazoI.SetActive(true);
			}
			if (GUI.Button(new Rect((float)(Screen.width * (anchoPos1 / 6.55)), (float)(Screen.height * (altoPos1 / 6.3)), (float)(Screen.width * (anchoSize / 6.55)), (float)(Screen.height * (altoSize / 6.3))), armaTex, style1))
			{
				brazo.SetActive(true);
			}
			// The jump button exists only in the sideways layout; it sets velocity to 5 along x,
			// against the sideways gravity.
			if (jump && GUI.Button(new Rect(Screen.width * 0.18320611f, Screen.height * 0.6825397f, Screen.width * 0.3053435f, Screen.height * 0.31746033f), "►►►", style1))
			{
				audioButon.Play();
				playRB.AddForce(new Vector2(5f, 0f));
				playRB.velocity = new Vector2(5f, 0f);
			}
			// While a parachute is open, this slot shows the remaining frame count, and pressing
			// it closes the chute early.
			if (contador > 0)
			{
				if (GUI.Button(new Rect(Screen.width * 0.33587787f, Screen.height * 0.9206349f, Screen.width * 0.32824427f, Screen.height * 0.07936508f), string.Empty + contador, style1))
				{
					Parachu.SetActive(false);
					paracaidasAbierto = false;
					contador = 0;
				}
			}
			else
			{
				// The count is reread on every GUI event because RegParachu writes it straight to
				// PlayerPrefs on pickup.
				cantParachutes = PlayerPrefs.GetInt("cantParachutes");
				if (cantParachutes > 0)
				{
					if (GUI.Button(new Rect(Screen.width * 0.33587787f, Screen.height * 0.9206349f, Screen.width * 0.32824427f, Screen.height * 0.07936508f), parachuTex, style1))
					{
						movAudio.Play();
						cantParachutes = PlayerPrefs.GetInt("cantParachutes");
						PlayerPrefs.SetInt("cantParachutes", cantParachutes - 1);
						Parachu.SetActive(true);
						GetComponent<Animation>().Play(Idle.name);
						paracaidasAbierto = true;
						contador = 1000;
					}
					GUI.Label(new Rect(Screen.width * 0.33587787f, Screen.height * 0.95238096f, Screen.width * 0.32824427f, Screen.height * 0.06349207f), string.Empty + cantParachutes, style);
				}
			}
			// RepeatButton returns true on each GUI event while held, so the 0.1 step repeats. In
			// the rotButton layout the walk clips are skipped and OnGUI returns early.
			if (GUI.RepeatButton(new Rect((float)(Screen.width * (anchoPos2 / 6.55)), (float)(Screen.height * (altoPos2 / 6.3)), (float)(Screen.width * (anchoSize1 / 6.55)), (float)(Screen.height * (altoSize1 / 6.3))), TextIzq, styleX))
			{
				transform.Translate(new Vector2(-0.1f, 0f));
				if (rotButton)
				{
					return;
				}
				GetComponent<Animation>().Play(Izquierda.name);
			}
			if (GUI.RepeatButton(new Rect((float)(Screen.width * (anchoPos3 / 6.55)), (float)(Screen.height * (altoPos3 / 6.3)), (float)(Screen.width * (anchoSize1 / 6.55)), (float)(Screen.height * (altoSize1 / 6.3))), TextDer, styleX))
			{
				transform.Translate(new Vector2(0.1f, 0f));
				if (rotButton)
				{
					return;
				}
				GetComponent<Animation>().Play(Derecha.name);
			}
		}
	}
}
