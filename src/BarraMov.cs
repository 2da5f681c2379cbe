/*
 * Drives a body upward at a speed from the saved aumentarVel setting, and destroys it on a chinche
 * trigger, spawning smoke there, or on hitting a Pass object.
 */
using UnityEngine;

[System.Serializable]
public partial class BarraMov : MonoBehaviour
{
	private int aumentarVel;
	public Rigidbody2D rb;
	public GameObject humo;
	// Use this for initialization
	void OnEnable ()
	{
		aumentarVel = PlayerPrefs.GetInt("aumentarVel");
		rb = GetComponent<Rigidbody2D>();
	}
	// Update is called once per frame
	void Update ()
	{
		if (Time.timeScale == 0) return;
		rb.AddForce(new Vector2 (0, 50));
		// Velocity is overwritten every frame, so vertical speed stays 0.3 times aumentarVel, e.g.
		// 1.5 at 5.
		rb.velocity = new Vector2(0, 0.3f*aumentarVel);
	}
	
	void OnTriggerEnter2D(Collider2D trig)
	{
		if (trig.gameObject.tag == "chinche")
		{
			humo.transform.position = transform.position;
			Instantiate(humo);
			Destroy (gameObject, 0);
		}
	}
	
	void OnCollisionEnter2D(Collision2D otro)
	{
		if(otro.gameObject.tag == "Pass")
			Destroy(gameObject, 0);
	}
}
