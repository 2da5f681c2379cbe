/*
 * Destroys this drop 0.2 seconds after it collides with a Finish object.
 */
using UnityEngine;

[System.Serializable]
public partial class Gota : MonoBehaviour
{
	void OnCollisionEnter2D (Collision2D otro)
	{
		if (otro.gameObject.tag == "Finish") 
			
			Destroy (gameObject, 0.2f);
	}
}
