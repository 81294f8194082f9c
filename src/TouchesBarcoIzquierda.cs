/*
 * Left button on the screen that drives the player boat leftward while a finger stays on it. Every
 * frame it lays out its GUITexture from screen size and fetches the player and its
 * ScriptMovimientoBarco when unset. It then scans each touch: a stationary touch sets velocity to
 * left times the shared speed and shows the pressed texture. A moved or ended touch reverts to the
 * idle texture and zeroes velocity.
 */
using UnityEngine;

[System.Serializable]
public class TouchesBarcoIzquierda : MonoBehaviour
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

		// Pinned to the left edge. At 1280×720 the button is at x 0, y 86.4 and 192×192, level
		// with the right button.
		int Xpos = Screen.width * 0;
		Rect inset = gameObject.GetComponent<GUITexture>().pixelInset;
		inset.x = Xpos;
		gameObject.GetComponent<GUITexture>().pixelInset = inset;

		float Ypos = Screen.height * 0.12f;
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

		if (!player) {
			player = GameObject.FindGameObjectWithTag("Player");
		}

		// Lookup by component name runs only while the field is unset.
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
						// Only a still touch moves the boat, and only while timeScale is 1. A
						// Moved or Ended touch stops it regardless of pause.
						if (Input.GetTouch(g).phase == TouchPhase.Stationary) {
							if (Time.timeScale == 1) {
								player.transform.Translate (-Vector3.right * Time.deltaTime * ScriptMovimientoBarco.speed);
								player.GetComponent<Rigidbody2D>().velocity = -Vector3.right * ScriptMovimientoBarco.speed;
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
