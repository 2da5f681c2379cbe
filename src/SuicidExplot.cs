/*
 * Starts a countdown when a Player-tagged object enters the trigger, with a start value that
 * depends on the level. Each unpaused Update adds one, and reaching 150 calls collidK.exploit.
 * Level 0 maps aumentarVel to 20, 26, 32 or 60.
 */
using UnityEngine;

using UnityEngine.SceneManagement;

[System.Serializable]
public class SuicidExplot : MonoBehaviour {

	public collidK collidK;
	private int contador;
	private int nivel;

	public void OnEnable() {
		contador = 0;		
		nivel = PlayerPrefs.GetInt("Nivel");
		if (nivel == 0) {
			nivel = PlayerPrefs.GetInt("aumentarVel");
			if(nivel < 5) {nivel = 20;} else if (nivel < 6) {nivel = 26;} else if (nivel < 7) {nivel = 32;} else {nivel = 60;}}
	}

	public void Update(){
		if (Time.timeScale == 0) { return; }
		if (contador != 0) { contador++;
			if(contador == 150) {collidK.exploit();
				contador = 0;}
		}
	}

	public void OnTriggerEnter2D(Collider2D trig){
		if (trig.gameObject.tag == "Player") {
			// A higher start gives a shorter delay; for example, 20 waits 130 updates.
			if (nivel<25) {contador = 20;}
			else if (nivel<30) {contador = 55;}
			else if (nivel<34) {contador = 75;}
			else if (nivel != 56) {contador = 110;}
			else {contador = 140;}
		}
	}
}
