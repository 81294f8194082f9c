/*
 * Drives the boat from the W, A, S and D keys and picks its heading animation from the Rigidbody2D
 * velocity. Each Update first compares the current velocity with speed to turn on exactly one of
 * four Animator bools, then reads key presses and releases to set a new velocity. The four touch
 * button scripts write the same velocity and read speed from here, so every input shares one body.
 */
using UnityEngine;

[System.Serializable]
public class ScriptMovimientoBarco : MonoBehaviour
{
	public Animator anim;
	public float speed = 1.5f;

	void Start ()
	{

	}

	void Update ()
	{
		// Exact equality works because every input writes velocity as a unit axis times speed. At
		// zero velocity no branch matches, so the last heading stays set.
		if (GetComponent<Rigidbody2D>().velocity.x == speed) {
			anim.SetBool ("VaDerecha", true);
			anim.SetBool ("VaArriba", false);
			anim.SetBool ("VaAbajo", false);
			anim.SetBool ("VaIzquierda", false);
		}

		if (GetComponent<Rigidbody2D>().velocity.x == -speed) {
			anim.SetBool ("VaDerecha", false);
			anim.SetBool ("VaArriba", false);
			anim.SetBool ("VaAbajo", false);
			anim.SetBool ("VaIzquierda", true);
		}

		if (GetComponent<Rigidbody2D>().velocity.y == speed) {
			anim.SetBool ("VaDerecha", false);
			anim.SetBool ("VaArriba", true);
			anim.SetBool ("VaAbajo", false);
			anim.SetBool ("VaIzquierda", false);
		}

		if (GetComponent<Rigidbody2D>().velocity.y == -speed) {
			anim.SetBool ("VaDerecha", false);
			anim.SetBool ("VaArriba", false);
			anim.SetBool ("VaAbajo", true);
			anim.SetBool ("VaIzquierda", false);
		}
			
		if (Input.GetKeyDown (KeyCode.W)) {
			transform.Translate (Vector3.up * Time.deltaTime * speed);
			GetComponent<Rigidbody2D>().velocity = Vector3.up * speed;
		} else if (Input.GetKeyUp (KeyCode.W)) {
			GetComponent<Rigidbody2D>().velocity = HeldVelocity ();
		}

		if (Input.GetKeyDown (KeyCode.S)) {
			transform.Translate (-Vector3.up * Time.deltaTime * speed);
			GetComponent<Rigidbody2D>().velocity = -Vector3.up * speed;
		} else if (Input.GetKeyUp (KeyCode.S)) {
			GetComponent<Rigidbody2D>().velocity = HeldVelocity ();
		}

		if (Input.GetKeyDown (KeyCode.D)) {
			transform.Translate (Vector3.right * Time.deltaTime * speed);
			GetComponent<Rigidbody2D>().velocity = Vector3.right * speed;
		} else if (Input.GetKeyUp (KeyCode.D)) {
			GetComponent<Rigidbody2D>().velocity = HeldVelocity ();
		}

		if (Input.GetKeyDown (KeyCode.A)) {
			transform.Translate (-Vector3.right * Time.deltaTime * speed);
			GetComponent<Rigidbody2D>().velocity = -Vector3.right * speed;
		} else if (Input.GetKeyUp(KeyCode.A)) {
			GetComponent<Rigidbody2D>().velocity = HeldVelocity ();
		}
	}

	private Vector2 HeldVelocity ()
	{
		if (Input.GetKey (KeyCode.W)) return Vector3.up * speed;
		if (Input.GetKey (KeyCode.S)) return -Vector3.up * speed;
		if (Input.GetKey (KeyCode.D)) return Vector3.right * speed;
		if (Input.GetKey (KeyCode.A)) return -Vector3.right * speed;
		return Vector2.zero;
	}
}
