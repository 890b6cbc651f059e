/*
 * Each physics step keeps the body inside x from -2.57 to 2.57: past either limit it is snapped
 * just inside and sent back toward the center at speed 4.
 */
using UnityEngine;

public class ballPosition : MonoBehaviour {
    public Rigidbody rb;
    
	void Start () {
		rb = GetComponent<Rigidbody>();
	}
	
	void FixedUpdate () {
        

        if (transform.position.x < -2.57f) {
            transform.position = new Vector3(-2.56f, transform.position.y, transform.position.z);
            rb.velocity = new Vector3(4, 0, 0);
        }

        if (transform.position.x > 2.57f)
        {
            transform.position = new Vector3(2.56f, transform.position.y, transform.position.z);
            rb.velocity = new Vector3(-4, 0, 0);
        }


    }
}
