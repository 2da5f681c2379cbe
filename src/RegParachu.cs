/*
 * Parachute pickup: touching the player body adds one to the cantParachutes preference read by
 * MovPlayer and removes the pickup. Finish collisions and Finish, arma or chinche triggers remove
 * it without adding.
 */
using System;
using UnityEngine;

[Serializable]
public class RegParachu : MonoBehaviour
{
	private int cantParachutes;

	public virtual void OnCollisionEnter2D(Collision2D otro)
	{
		if (otro.gameObject.tag == "PlayerBody")
		{
			cantParachutes = PlayerPrefs.GetInt("cantParachutes");
			PlayerPrefs.SetInt("cantParachutes", cantParachutes + 1);
			Destroy(gameObject, 0f);
		}
		else if (otro.gameObject.tag == "Finish")
		{
			Destroy(gameObject, 0f);
		}
	}

	public virtual void OnTriggerEnter2D(Collider2D trig)
	{
		if (trig.gameObject.tag == "Finish" || trig.gameObject.tag == "arma" || trig.gameObject.tag == "chinche")
		{
			Destroy(gameObject, 0f);
		}
	}
}
