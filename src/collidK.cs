/*
 * Drives one enemy's animation and removal. OnEnable picks the opening clip from the saved level.
 * For levels 61 to 80, except 64, 69, 75 and 78, the enemy also walks left on each unpaused
 * Update. Collisions and triggers play the death clip or destroy karatek at once, storing a cause
 * code in DestroyHum. The exploit method, called from SuicidExplot, plays an explosion clip before
 * removal.
 */
using UnityEngine;

using UnityEngine.SceneManagement;

[System.Serializable]
public class collidK : MonoBehaviour {

	public GameObject karatek;
	
	private int NivelActual;

	public AnimationClip KAgresiv;
	public AnimationClip KDeath;
	public AnimationClip SExploit;
	public AnimationClip SExploit2;
	public AnimationClip fowardIzq;

	private bool movIzq;

	/*========================
	Comienza a avanzar de Derecha a Izquierda
	========================*/
	public void OnEnable() {
		NivelActual = PlayerPrefs.GetInt("Nivel");
		movIzq = false ;

		if (NivelActual > 60 && NivelActual < 81){
			if (NivelActual == 64 || NivelActual == 69 || NivelActual == 75 || NivelActual == 78){
				gameObject.GetComponent<Animation>().Play(KAgresiv.name);
			}
			else { gameObject.GetComponent<Animation>().Play(fowardIzq.name);	movIzq = true;}
		}else { gameObject.GetComponent<Animation>().Play(KAgresiv.name);	}

	}
	/*========================
	Movimiento hacia la izquierda en los niveles indicados
	========================*/
	public void Update() {
		if (Time.timeScale == 0) { return; }
		
		// Moves 0.03 units left on each unpaused Update call.
		if (movIzq) {transform.Translate(new Vector2 (-0.03f,0));}
		
	}
	
	/*========================
	  COLISIONES FLECHA BARRA
	========================*/
	public void OnCollisionEnter2D (Collision2D otro) {
		if (otro.gameObject.tag == "Finish" || otro.gameObject.tag == "Pass") {Destroy (karatek, 0);}

		if (otro.gameObject.tag == "barraF") {
			gameObject.GetComponent<Animation>().Play(KDeath.name);
			// DestroyHum records the cause: 1 for barraF or arma, 2 for Respawn and 3 for chinche.
			// Finish sets no code.
			PlayerPrefs.SetInt("DestroyHum", 1);
			// The 0.3 second delay leaves time for KDeath to play before karatek is removed.
			Destroy(karatek,0.3f);
		}
	}

	
	/*========================
	  COLISIONES
	========================*/
	public void OnTriggerEnter2D (Collider2D trig) {
	
		if (trig.gameObject.tag == "arma") {
			gameObject.GetComponent<Animation>().Play(KDeath.name);
			PlayerPrefs.SetInt("DestroyHum", 1);
			Destroy(karatek,0.3f); }
		
		if (trig.gameObject.tag == "Respawn") {
			PlayerPrefs.SetInt("DestroyHum", 2);
			Destroy (karatek, 0);  }
			
		if (trig.gameObject.tag == "chinche") {
			PlayerPrefs.SetInt("DestroyHum", 3);
			Destroy (karatek, 0);  }
			
		if (trig.gameObject.tag == "Finish") {
			gameObject.GetComponent<Animation>().Play(KDeath.name);
			Destroy (karatek, 0.3f);
		}
	}
	/*========================
	  EXPLOTA
	========================*/
	public void exploit(){
		// Repeats the test from OnEnable, so enemies that walk left explode with SExploit2.
		if (NivelActual > 60 && NivelActual < 81 && NivelActual != 64 && NivelActual != 69 && NivelActual != 75 && NivelActual != 78){
			gameObject.GetComponent<Animation>().Play(SExploit2.name); }
		else {gameObject.GetComponent<Animation>().Play(SExploit.name);
		}
		Destroy (karatek, 1);
	}
}
