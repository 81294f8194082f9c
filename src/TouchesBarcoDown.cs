/*
 * Down button on the screen that moves the player boat downward while a finger holds still on it.
 * Each frame it sets its GUITexture rectangle from screen size and fills in the player and its
 * ScriptMovimientoBarco if absent. It then walks all touches: a stationary one sets velocity to
 * down times the shared speed with the pressed texture. A moved or ended one restores the idle
 * texture and halts the boat.
 */
using UnityEngine;

[System.Serializable]
public class TouchesBarcoDown : MonoBehaviour
{

	public GameObject player;
	public ScriptMovimientoBarco ScriptMovimientoBarco;

	public bool botonHabilitado = true;

	public Texture2D texturaPressed;
	public Texture2D texturaIdle;

	void Start ()
	{

	}

	void Update ()
	{

		float Xpos = Screen.width * 0.11f;
		Rect inset = gameObject.GetComponent<GUITexture>().pixelInset;
		inset.x = Xpos;
		gameObject.GetComponent<GUITexture>().pixelInset = inset;

		// Pinned to the bottom edge. At 1280×720 the button spans x 140.8, y 0 and 192×192,
		// directly below the up button.
		int Ypos = Screen.height * 0;
		inset = gameObject.GetComponent<GUITexture>().pixelInset;
		inset.y = Ypos;
		gameObject.GetComponent<GUITexture>().pixelInset = inset;

		float anchoBoton = Screen.width * 0.15f;
		inset = gameObject.GetComponent<GUITexture>().pixelInset;
		inset.width = anchoBoton;
		gameObject.GetComponent<GUITexture>().pixelInset = inset;

		float altoBoton = Screen.width * 0.15f;
		inset = gameObject.GetComponent<GUITexture>().pixelInset;
		inset.height = altoBoton;
		gameObject.GetComponent<GUITexture>().pixelInset = inset;

		// The player is found by its Player tag only when no reference is held.
		if (!player) {
			player = GameObject.FindGameObjectWithTag("Player");
		}

		if (!ScriptMovimientoBarco) {
			ScriptMovimientoBarco = (ScriptMovimientoBarco) player.GetComponent("ScriptMovimientoBarco");
		}


		if (Time.timeScale == 0) {
			botonHabilitado = false;
		}

		if (Time.timeScale == 1) {
		}
		botonHabilitado = true;

		if (botonHabilitado == true) {
			if (Input.touches.Length > 0) {
				for (var g = 0;g < Input.touchCount; g++){
					if (gameObject.GetComponent<GUITexture>().HitTest(Input.GetTouch(g).position)) {
						// A fresh touch (Began) is ignored. The move applies only when unpaused,
						// but sliding or lifting always stops the boat.
						if (Input.GetTouch(g).phase == TouchPhase.Stationary) {
							if (Time.timeScale == 1) {
								player.transform.Translate (-Vector3.up * Time.deltaTime * ScriptMovimientoBarco.speed);
								player.GetComponent<Rigidbody2D>().velocity = -Vector3.up * ScriptMovimientoBarco.speed;
								gameObject.GetComponent<GUITexture>().texture = texturaPressed;
						
							}
						} else if (Input.GetTouch(g).phase == TouchPhase.Moved || Input.GetTouch(g).phase == TouchPhase.Ended) {
							gameObject.GetComponent<GUITexture>().texture = texturaIdle;
							player.GetComponent<Rigidbody2D>().velocity = Vector3.zero;
						}
					}
					
				}
			}
		}
	}
}
