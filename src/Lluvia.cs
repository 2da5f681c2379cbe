using UnityEngine;

[System.Serializable]
public partial class Lluvia : MonoBehaviour
{
	private int saleDeY;
	public GameObject gota;
	private int contador;
	private float saleDeY2;
	// Use this for initialization
	void OnEnable ()
	{
		saleDeY = 0;
		contador = 0;
	}
	// Update is called once per frame
	void Update ()
	{
		// One drop is spawned every frame, even while paused.
		CreaGota ();

	}

	void CreaGota ()
	{
		saleDeY = Random.Range(-15, 14);
		// The division is on integers before saleDeY2 takes it, so x only takes whole values from -5
		// to 4, e.g. -14/3 is -4.
		saleDeY2 = saleDeY/3;
		gota.transform.position = new Vector2 (saleDeY2, 7);
		Instantiate(gota);
		
	}
}
