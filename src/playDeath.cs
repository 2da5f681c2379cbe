/*
 * Destroys the referenced object 0.3 seconds after this component is enabled.
 */
using UnityEngine;

[System.Serializable]
public class playDeath : MonoBehaviour {

	public GameObject death;
	
    public virtual void OnEnable() {
        Destroy(death, 0.3f);
    }
}
