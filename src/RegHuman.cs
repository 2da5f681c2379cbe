/*
 * Moves a figure that either patrols back and forth or, on most levels from 61 to 80, walks
 * steadily toward negative x. OnEnable turns both arms on and plays FowardIA. On those levels,
 * except 64, 69, 75 and 78, it sets contador to 444 and hides brazoI, and Update treats 444 as
 * walk mode. Death hides both arms and plays the death clip.
 */
using System;
using UnityEngine;

[Serializable]
public class RegHuman : MonoBehaviour
{
	private int contador;

	private int NivelActual;

	private int aumentarVel;

	public AnimationClip fowardIzq;

	public AnimationClip agresivo;

	public AnimationClip observ;

	public AnimationClip observ1;

	public AnimationClip observ2;

	public AnimationClip death;

	public GameObject brazoI;

	public GameObject brazoD;

	public AnimationClip FowardD;

	public AnimationClip FowardDA;

	public AnimationClip FowardI;

	public AnimationClip FowardIA;
	public virtual void OnEnable()
	{
		contador = 0;
		NivelActual = PlayerPrefs.GetInt("Nivel");
		brazoI.SetActive(true);
		brazoD.SetActive(true);
		aumentarVel = PlayerPrefs.GetInt("aumentarVel");
		if (NivelActual > 60 && NivelActual < 81)
		{
			if (NivelActual == 64 || NivelActual == 69 || NivelActual == 75 || NivelActual == 78)
			{
				GetComponent<Animation>().Play(FowardIA.name);
			}
			else
			{
				GetComponent<Animation>().Play(FowardIA.name);
				contador = 444;
				brazoI.SetActive(false);
			}
		}
		else if (NivelActual > 30 || (NivelActual == 0 && aumentarVel > 3))
		{
			if (NivelActual > 70 || (NivelActual == 0 && aumentarVel > 5))
			{
				// Random.Range with ints excludes the upper bound, so (0, 3) yields 0, 1 or 2;
				// every index then plays the same FowardIA clip.
				NivelActual = UnityEngine.Random.Range(0, 3);
			}
			else if (NivelActual > 50 || (NivelActual == 0 && aumentarVel > 4))
			{
				NivelActual = UnityEngine.Random.Range(0, 2);
			}
			else
			{
				NivelActual = 0;
			}
			if (NivelActual == 0)
			{
				GetComponent<Animation>().Play(FowardIA.name);
			}
			else if (NivelActual == 1)
			{
				GetComponent<Animation>().Play(FowardIA.name);
			}
			else if (NivelActual == 2)
			{
				GetComponent<Animation>().Play(FowardIA.name);
			}
		}
		else
		{
			GetComponent<Animation>().Play(FowardIA.name);
		}
	}

	public virtual void Update()
	{
		if (Time.timeScale != 0f)
		{
			// The patrol count resets after 201, so only OnEnable can set 444. A patrol moves 0.6
			// units right over 100 frames, then back.
			if (contador == 444)
			{
				transform.Translate(new Vector2(-0.05f, 0f));
			}
			else
			{
				contador++;
				if (contador <= 100)
				{
					transform.Translate(new Vector2(0.006f, 0f));
				}
				else if (contador <= 200)
				{
					transform.Translate(new Vector2(-0.006f, 0f));
				}
				else
				{
					contador = 0;
				}
			}
		}
	}

	public virtual void Death()
	{
		brazoI.SetActive(false);
		brazoD.SetActive(false);
		GetComponent<Animation>().Play(death.name);
	}
}
