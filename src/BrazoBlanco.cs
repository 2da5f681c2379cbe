/*
 * Arms a frame countdown when the Player enters its trigger, then at 150 asks the linked ColliderB
 * to shoot with this object's tipo; higher levels start the count nearer 150, so they fire sooner.
 */
using UnityEngine;

[System.Serializable]
public partial class BrazoBlanco : MonoBehaviour
{
	private int contador;
	private int nivel;
	public ColliderB ColliderB;
	public int tipo;
	// Use this for initialization
	void OnEnable ()
	{
		contador = 0;
		nivel = PlayerPrefs.GetInt ("Nivel");
		if (nivel == 0) {
			nivel = PlayerPrefs.GetInt ("aumentarVel");
			// With Nivel unset (0), a level band comes from aumentarVel, e.g. 5 gives 26, which
			// later starts the count at 75.
			if (nivel < 5) {
				nivel = 20;
			} else if (nivel < 6) {
				nivel = 26;
			} else if (nivel < 7) {
				nivel = 32;
			} else {
				nivel = 60;
			}
		}
	}
	// Update is called once per frame
	void Update ()
	{
		if (Time.timeScale == 0) return;
		// Zero means idle; only a Player trigger starts counting.
		if (contador != 0) {
			contador++;
			if (contador == 150) {
				ColliderB.Shoot (tipo);
				contador = 0;
			}
		}
	}

	void OnTriggerEnter2D(Collider2D trig){
		if (trig.gameObject.tag == "Player") {
			if (nivel < 25) {
				contador = 40;
			} else if (nivel < 30) {
				contador = 75;
			} else if (nivel < 34) {
				contador = 100;
			} else if (nivel == 56) {
				contador = 149;
			} else {
				contador = 149;
			}
		}
	}
}
