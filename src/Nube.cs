/*
 * Plays a one-shot cloud sequence counted in unpaused frames: it grows by 0.2 at frames 20, 40 and
 * 60, shows rayo from 80 to 99, shrinks by the same steps at 110, 130 and 150, and destroys itself
 * at 160.
 */
using System;
using UnityEngine;

[Serializable]
public class Nube : MonoBehaviour
{
	private int contador;

	public GameObject rayo;

	public GameObject nube;

	public virtual void OnEnable()
	{
		contador = 0;
		rayo.SetActive(false);
	}

	public virtual void Update()
	{
		if (Time.timeScale != 0f)
		{
			contador++;
			if (contador == 20 || contador == 40 || contador == 60)
			{
				transform.localScale = transform.localScale + (Vector3)new Vector2(0.2f, 0.2f);
			}
			if (contador == 80)
			{
				rayo.SetActive(true);
			}
			if (contador == 100)
			{
				rayo.SetActive(false);
			}
			if (contador == 110 || contador == 130 || contador == 150)
			{
				transform.localScale = transform.localScale - (Vector3)new Vector2(0.2f, 0.2f);
			}
			if (contador == 160)
			{
				Destroy(gameObject, 0f);
			}
		}
	}
}
