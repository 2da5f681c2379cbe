using UnityEngine;

[System.Serializable]
public class pincheMov : MonoBehaviour {

	public Rigidbody2D rb;
	bool move;
	
    public virtual void OnEnable() {
        rb = GetComponent<Rigidbody2D>();
        // Each enable resets the hazard to the top, frozen, until Move releases it.
        transform.position = new Vector2(0, 5.8f);
        move = false;
        rb.constraints = RigidbodyConstraints2D.FreezeAll;
    }
	
    public virtual void Update() {
        if (Time.timeScale == 0 || !move) {
            return;
        }
        rb.AddForce(new Vector2(0, -0.004f));
        // Overwrites the velocity every frame after the force is added, so the drop stays a fixed
        // slow downward drift rather than an acceleration.
        rb.velocity = new Vector2(0, -0.001f);
    }
	
    public virtual void Move () {
        rb = GetComponent<Rigidbody2D>();
        rb.constraints = RigidbodyConstraints2D.None;
        // Assigning a constraint replaces the previous one, so only rotation ends up frozen and
        // the body can move again.
        rb.constraints = RigidbodyConstraints2D.FreezeRotation;
        move=true;
    }
}
