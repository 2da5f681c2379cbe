/*
 * Animates and sways a character and destroys its blanco object when hit. Levels 61 to 80, except
 * 64, 69, 75 and 78, walk blanco leftward and use the left-facing shot clips; all others use
 * Agresiv and the right-facing clips. Shoot, called from BrazoBlanco, resets contador to 0, which
 * halts movement until the counter climbs back past 109, when the walk or idle clip restarts. Hits
 * write a DestroyHum code to PlayerPrefs before blanco goes.
 */
using UnityEngine;

[System.Serializable]
public partial class ColliderB : MonoBehaviour
{
	public GameObject blanco;
	public AnimationClip Agresiv;
	public AnimationClip ShootI;
	public AnimationClip ShootIA;
	public AnimationClip ShootD;
	public AnimationClip ShootIzq;
	public AnimationClip ShootIzq2;
	public AnimationClip ShootDA;
	public AnimationClip Death;
	public AnimationClip fowardIzq;
	private int NivelActual;
	private int contador;
	private int contador2;
	private bool movIzq;
	private bool shootOK;
	// Use this for initialization
	void OnEnable ()
	{
		// Starting at 110 lets movement run from the first frame without replaying the clip at
		// 109.
		contador = 110;
		NivelActual = PlayerPrefs.GetInt("Nivel");
		movIzq = false;
		shootOK = true;
		
		if (NivelActual > 60 && NivelActual < 81) 
		{
			if (NivelActual == 64 || NivelActual == 69 || NivelActual == 75 || NivelActual == 78) 
				GetComponent<Animation> ().Play (Agresiv.name);		
			else {
				GetComponent<Animation> ().Play (fowardIzq.name);
				movIzq = true;
			}
		} else 
			GetComponent<Animation> ().Play (Agresiv.name);
	}
	// Update is called once per frame
	void Update ()
	{
		if (Time.timeScale == 0) return;
		if (movIzq == true && contador > 109) 
		{
			blanco.transform.Translate(new Vector2(-0.03f,0));
		}
		
		// contador2 counts up from 0: frames 1 to 199 move right, 200 to 399 move left, and at 400
		// it resets without moving.
		if (contador >= 110 && movIzq == false)
		{
			contador2++;
			if (contador2 < 200) 
			{
				transform.Translate (new Vector2 (0.003f, 0));
			}
			else if (contador2 < 400) 
			{
				transform.Translate (new Vector2 (-0.003f, 0));
			}
			else contador2 = 0;
		}
		
		// contador reaches 109 only 109 frames after a Shoot reset, so the clip resumes once per
		// shot.
		if (contador == 109) 
		{
			if (movIzq == true) {
				GetComponent<Animation> ().Play (fowardIzq.name);	
			} else 
				GetComponent<Animation> ().Play (Agresiv.name);
		}
		contador ++;
	}
	public void Shoot (int tipo)
	{
		// shootOK turns false once a death clip starts, so a dying character ignores further
		// shots; tipo values outside 1 to 4 do nothing.
		if (shootOK == true) 
		{
			switch(tipo)
			{
				case 1: 
					GetComponent<Animation> ().Play (ShootI.name);
					contador = 0;
					break;
				case 2: 
					GetComponent<Animation> ().Play (ShootIA.name);
					contador = 0;
					break;
				case 3: 
					
					if (NivelActual > 60 && NivelActual < 81 && NivelActual != 64 && NivelActual != 69 && NivelActual != 75 && NivelActual != 78)
						GetComponent<Animation> ().Play (ShootIzq.name);
					else
						GetComponent<Animation> ().Play (ShootD.name);
					contador = 0;
					break;
				case 4: 
					if (NivelActual > 60 && NivelActual < 81 && NivelActual != 64 && NivelActual != 69 && NivelActual != 75 && NivelActual != 78)
						GetComponent<Animation> ().Play (ShootIzq2.name);
					else
						GetComponent<Animation> ().Play (ShootDA.name);
					contador = 0;
					break;				
			}
		}
	}
	
	void OnCollisionEnter2D(Collision2D otro)
	{
		if(otro.gameObject.tag == "Finish" || otro.gameObject.tag == "Pass")
			Destroy(blanco, 0);
		// DestroyHum is 1 for barraF or arma, 2 for Respawn and 3 for chinche; a Finish hit sets
		// none.
		if (otro.gameObject.tag == "barraF") {
			shootOK = false;
			GetComponent<Animation> ().Play (Death.name);
			PlayerPrefs.SetInt("DestroyHum",1);
			Destroy(blanco, 0.3f);
		} 	
	}	
	
	void OnTriggerEnter2D(Collider2D trig)
	{
		if (trig.gameObject.tag == "arma") {
			shootOK = false;
			GetComponent<Animation> ().Play (Death.name);
			PlayerPrefs.SetInt("DestroyHum",1);
			Destroy(blanco, 0.3f);
		} 
		if (trig.gameObject.tag == "Respawn") {
			PlayerPrefs.SetInt("DestroyHum",2);
			Destroy(blanco, 0);
		}
		if (trig.gameObject.tag == "chinche") {
			PlayerPrefs.SetInt("DestroyHum",3);
			Destroy(blanco, 0);
		}
		if (trig.gameObject.tag == "Finish") {
			shootOK = false;
			GetComponent<Animation> ().Play (Death.name);
			Destroy(blanco, 0.3f);
		}
	}
}
