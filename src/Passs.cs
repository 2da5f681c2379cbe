/*
 * Goal object that bobs up and down. When the player body touches it, it saves the score through
 * PlayCollider, sets the Passs preference and advances the level-unlock counters. OnEnable notes
 * whether the network was reachable at that moment, and the unlock step runs only if it was. After
 * a hit it shows reiniciar and hides iniciar and the player, the same switch PlayCollider makes on
 * death.
 */
using System;
using UnityEngine;

[Serializable]
public class Passs : MonoBehaviour
{
	private int nivel;

	private int niveLocked1;

	private int niveLocked2;

	private int niveLocked3;

	private int niveLocked4;

	private int niveLocked5;

	public PlayCollider PlayCollider;

	public pincheMov pincheMov;

	public GameObject reiniciar;

	public GameObject iniciar;

	public GameObject player;

	public int contador;

	private bool EstaConectado;
	public virtual void OnEnable()
	{
		contador = 0;
		transform.position = new Vector2(0f, -3f);
		nivel = PlayerPrefs.GetInt("Nivel");
		if (nivel > 60 && nivel < 81)
		{
			pincheMov.Move();
		}
		EstaConectado = true;
		if (Application.internetReachability == NetworkReachability.NotReachable)
		{
			EstaConectado = false;
		}
	}

	public virtual void Update()
	{
		// Update does not check timeScale, so the bob continues while paused. It rises 0.2 units
		// over 100 frames and falls the same over the next 100; frame 201 resets the count without
		// moving.
		contador++;
		if (contador <= 100)
		{
			transform.Translate(new Vector2(0f, 0.002f));
		}
		else if (contador <= 200)
		{
			transform.Translate(new Vector2(0f, -0.002f));
		}
		else
		{
			contador = 0;
		}
	}

	public virtual void OnCollisionEnter2D(Collision2D otro)
	{
		if (otro.gameObject.tag == "PlayerBody")
		{
			PlayCollider.Save();
			PlayerPrefs.SetInt("Passs", 1);
			if (EstaConectado)
			{
				niveLocked1 = PlayerPrefs.GetInt("NiveLocked1");
				niveLocked2 = PlayerPrefs.GetInt("NiveLocked2");
				niveLocked3 = PlayerPrefs.GetInt("NiveLocked3");
				niveLocked4 = PlayerPrefs.GetInt("NiveLocked4");
				niveLocked5 = PlayerPrefs.GetInt("NiveLocked5");
				// A counter advances only when the cleared level equals its stored value. The caps
				// 21, 41, 61 and 81 hold each counter there: clearing level 21 with NiveLocked1 at
				// 21 writes 21 back. NiveLocked5 has no cap.
				if (nivel == niveLocked1)
				{
					if (niveLocked1 < 21)
					{
						niveLocked1++;
					}
					PlayerPrefs.SetInt("NiveLocked1", niveLocked1);
				}
				if (nivel == niveLocked2)
				{
					if (niveLocked2 < 41)
					{
						niveLocked2++;
					}
					PlayerPrefs.SetInt("NiveLocked2", niveLocked2);
				}
				if (nivel == niveLocked3)
				{
					if (niveLocked3 < 61)
					{
						niveLocked3++;
					}
					PlayerPrefs.SetInt("NiveLocked3", niveLocked3);
				}
				if (nivel == niveLocked4)
				{
					if (niveLocked4 < 81)
					{
						niveLocked4++;
					}
					PlayerPrefs.SetInt("NiveLocked4", niveLocked4);
				}
				if (nivel == niveLocked5)
				{
					niveLocked5++;
					PlayerPrefs.SetInt("NiveLocked5", niveLocked5);
				}
			}
			reiniciar.SetActive(true);
			iniciar.SetActive(false);
			player.SetActive(false);
		}
	}
}
