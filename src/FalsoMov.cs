using UnityEngine;

[System.Serializable]
public partial class FalsoMov : MonoBehaviour
{
	private int aumentarVel;
	private bool seCae;
	/// <summary>
	/// seCaeLado is never set in OnEnable, so the first tilt direction depends on its last value.
	/// </summary>
	private bool seCaeLado;
	public Rigidbody2D rb;
	public GameObject humo;
	private bool echaHumo;
	
	// Use this for initialization
	void OnEnable ()
	{
		seCae = false;
		echaHumo = false;
		aumentarVel = PlayerPrefs.GetInt("aumentarVel");
	}
	// Update is called once per frame
	void Update ()
	{
		if (Time.timeScale == 0) return;
		rb.AddForce(new Vector2 (0, 50));
		rb.velocity = new Vector2(0, 0.3f*aumentarVel);
		// Alternating +5 and -5 degrees each frame makes the platform shake without turning
		// further.
		if (seCae == true) 
		{
			if (seCaeLado == true) {
				transform.Rotate (new Vector3 (0, 0, 5));
				seCaeLado = false;
			} else {
				transform.Rotate (new Vector3 (0, 0, -5));
				seCaeLado = true;
			}
		}
	}
	
	void OnCollisionEnter2D(Collision2D otro)
	{
		if (otro.gameObject.tag == "PlayerBody") {
			seCae = true;
			echaHumo = true;
			// The one second delay leaves time to shake before the platform is destroyed.
			Destroy (gameObject, 1);
		}
		if(otro.gameObject.tag == "Pass")
			Destroy(gameObject, 0);
	}
	
	void OnTriggerEnter2D(Collider2D trig)
	{
		if (trig.gameObject.tag == "arma" || trig.gameObject.tag == "chinche" || trig.gameObject.tag == "Finish") 
		{
			echaHumo = true;
			Destroy (gameObject, 0);
		}
	}
	
	void OnDisable()
	{
		// Smoke appears only when echaHumo is set, so a Pass removal or an ordinary disable leaves
		// no smoke.
		if (echaHumo == true) 
		{
			humo.transform.position = transform.position;
			Instantiate(humo);
		}
	}
}
