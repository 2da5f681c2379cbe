/*
 * Plays the menu clip on each enable, then switches once to the second clip after 300 frames.
 */
using UnityEngine;

[System.Serializable]
public class AnimMenu : MonoBehaviour {

	public AnimationClip menuAnim;
	public AnimationClip cansado;
	
	int contador;
	
    public virtual void OnEnable() {
        contador = 0;
        GetComponent<Animation>().Play(menuAnim.name);
    }

    
	public virtual void Update () {
        // The delay counts frames rather than time, so it varies with frame rate.
        if (contador < 300) {
            contador++;
            if (contador == 300)
                GetComponent<Animation>().Play(cansado.name);
        }
	}
}
