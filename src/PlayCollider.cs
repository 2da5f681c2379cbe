/*
 * Tracks the run score and handles the player's death. While unpaused, OnGUI adds a point per
 * call, applies a bonus or penalty from the DestroyHum preference every tenth call, and draws the
 * score, plus the record on level 0. Touching Finish, barraF or chinche objects calls Save, spawns
 * a copy of death at the player and switches to the restart view. For levels 61 to 80 the GUI is
 * rotated 90 degrees, and this script draws the pause menu that MovPlayer omits there.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

[Serializable]
public class PlayCollider : MonoBehaviour
{
	public GameObject reiniciar;

	public GameObject iniciar;

	public GameObject player;

	public GameObject death;

	private int puntu;

	private int record;

	private int muertes;

	private int puntuBono;

	private Vector2 pivotPoint;

	private bool girado;

	private double altura;

	private int NivelActual;

	public GUIStyle style1;

	public GUIStyle style;

	public GUIStyle style2;

	public GUIStyle style3;

	private GUIStyle styleX;

	private int fontSiza;

	private int IDidioma;

	private string[] salirID;

	private string[] contID;
	public PlayCollider()
	{
		salirID = new string[] { "Salir", "Salir", "Exit", "Sortir", "Ausfahrt", "Saída", "Uscita", "ىخرج", "出口" };
		contID = new string[] { "Continuar", "Continuar", "Resume", "Continuer", "Fortsetzen", "Continuar", "Continuare", "استئنف", "恢復" };
	}

	public virtual void OnEnable()
	{
		puntu = 0;
		record = PlayerPrefs.GetInt("recordMG");
		NivelActual = PlayerPrefs.GetInt("Nivel");
		IDidioma = PlayerPrefs.GetInt("idioma");
		// Clearing DestroyHum here keeps a value left from an earlier run from counting at the
		// first check.
		PlayerPrefs.SetInt("DestroyHum", 0);
		styleX = style;
		// Starting at -20 means puntu minus puntuBono is never under 20 at the start, so no
		// highlight appears until a bonus.
		puntuBono = -20;
		if (NivelActual > 60 && NivelActual < 81)
		{
			// altura is the label's top offset in units of 6.3 down: 1.5 gives about 24% of the
			// height, 0.2 about 3%.
			girado = true;
			altura = 1.5;
		}
		else
		{
			girado = false;
			altura = 0.2;
		}
		fontSiza = PlayerPrefs.GetInt("fontsiza");
		if (fontSiza == 1)
		{
			style.fontSize = 10;
			style1.fontSize = 20;
			style2.fontSize = 15;
			style3.fontSize = 15;
		}
		else if (fontSiza == 2)
		{
			style.fontSize = 30;
			style1.fontSize = 60;
			style2.fontSize = 45;
			style3.fontSize = 45;
		}
		else if (fontSiza == 3)
		{
			style.fontSize = 50;
			style1.fontSize = 100;
			style2.fontSize = 75;
			style3.fontSize = 75;
		}
	}

	public virtual void OnGUI()
	{
		if (girado)
		{
			// RotateAroundPivot changes GUI.matrix about the screen centre for the rest of this
			// OnGUI call.
			pivotPoint = new Vector2(Screen.width / 2, Screen.height / 2);
			GUIUtility.RotateAroundPivot(90f, pivotPoint);
		}
		if (Time.timeScale == 0f)
		{
			if (NivelActual > 60 && NivelActual < 81)
			{
				if (GUI.Button(new Rect(Screen.width * 0.26335877f, Screen.height * 0.31746033f, Screen.width * 0.45801526f, Screen.height * 0.07936508f), contID[IDidioma], style1))
				{
					Time.timeScale = 1f;
				}
				if (GUI.Button(new Rect(Screen.width * 0.26335877f, Screen.height * 0.47619048f, Screen.width * 0.45801526f, Screen.height * 0.07936508f), salirID[IDidioma], style1))
				{
					Time.timeScale = 1f;
					SceneManager.LoadScene("MenuBounce");
				}
			}
			// While paused, no score is added and nothing else is drawn.
			return;
		}
		// Unity can call OnGUI more than once per frame, so the score grows faster than the frame
		// count.
		puntu++;
		if (puntu % 10 == 0)
		{
			muertes = PlayerPrefs.GetInt("DestroyHum");
			// DestroyHum is read only when puntu is a multiple of 10, then reset to 0. A value of
			// 1 or 2 adds 1000 each (at 40, a 2 makes 2040), 3 subtracts 500, and any other value
			// is left in place.
			if (muertes == 1 || muertes == 2)
			{
				PlayerPrefs.SetInt("DestroyHum", 0);
				puntu += 1000 * muertes;
				styleX = style2;
				puntuBono = puntu;
			}
			else if (muertes == 3)
			{
				PlayerPrefs.SetInt("DestroyHum", 0);
				puntu -= 500;
				styleX = style3;
				puntuBono = puntu;
			}
		}
		// The highlight style stays until puntu reaches puntuBono + 19, then the plain style
		// returns.
		if (puntu - puntuBono < 20)
		{
			if (puntu - puntuBono == 19)
			{
				styleX = style;
			}
		}
		GUI.Label(new Rect(Screen.width * 0.15267175f, (float)(Screen.height * (altura / 6.3)), Screen.width * 0.53435117f, Screen.height * 0.12698413f), "R: " + puntu, styleX);
		if (NivelActual == 0)
		{
			GUI.Label(new Rect(Screen.width * 0.53435117f, (float)(Screen.height * (altura / 6.3)), Screen.width * 0.53435117f, Screen.height * 0.12698413f), "RM: " + record, style);
		}
	}

	public virtual void OnCollisionEnter2D(Collision2D otro)
	{
		if (otro.gameObject.tag == "Finish" || otro.gameObject.tag == "barraF")
		{
			Save();
			death.transform.position = player.transform.position;
			Instantiate(death);
			reiniciar.SetActive(true);
			iniciar.SetActive(false);
			player.SetActive(false);
		}
	}

	public virtual void OnTriggerEnter2D(Collider2D trig)
	{
		if (trig.gameObject.tag == "Finish" || trig.gameObject.tag == "chinche")
		{
			Save();
			death.transform.position = player.transform.position;
			Instantiate(death);
			reiniciar.SetActive(true);
			iniciar.SetActive(false);
			player.SetActive(false);
		}
	}

	public virtual void Save()
	{
		// The record is kept only on level 0, while the last score is written on every level.
		if (puntu > record)
		{
			if (NivelActual == 0)
			{
				PlayerPrefs.SetInt("recordMG", puntu);
			}
		}
		PlayerPrefs.SetInt("puntuacion", puntu);
	}
}
