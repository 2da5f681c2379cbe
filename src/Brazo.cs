using UnityEngine;

[System.Serializable]
public partial class Brazo : MonoBehaviour
{
	public GameObject c;
	public GameObject Lazer;
	private int contador;
	// Use this for initialization
	void OnEnable ()
	{
		// The counter restarts on every enable, so the laser cycle replays each time the arm is
		// reactivated.
		contador = 0;
		Lazer.SetActive(false);
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (Time.timeScale == 0) return;
		contador++;
		// Frames after enable: laser on at 10, off at 20, whole object c hidden at 30.
		if (contador == 10)
			Lazer.SetActive(true);
		if (contador == 20)
			Lazer.SetActive(false);
		if (contador == 30)
			c.SetActive(false);
	}
}
