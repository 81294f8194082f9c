/*
 * Right button on the screen that sends the player boat rightward while a finger is held on it.
 * Every frame it places its GUITexture from screen fractions and resolves the player and its
 * ScriptMovimientoBarco when they are missing. It then tests each touch: a stationary touch sets
 * velocity to right times the shared speed and shows the pressed texture. A moved or ended touch
 * shows the idle texture and zeroes velocity.
 */
using UnityEngine;


[System.Serializable]
public class TouchesBarcoDerecha : MonoBehaviour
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

		// At 1280×720 the button sits at x 281.6, y 86.4 and is 192×192, one step right of the
		// up/down column.
		float Xpos = Screen.width * 0.22f;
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

		// Found by component name only while unset, so the search runs once unless the reference
		// is lost.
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
						// Motion begins only on the Stationary phase, not Began. While timeScale
						// is 0 a held touch neither moves the boat nor swaps the texture.
						if (Input.GetTouch(g).phase == TouchPhase.Stationary) {
							if (Time.timeScale == 1) {
								player.transform.Translate (Vector3.right * Time.deltaTime * ScriptMovimientoBarco.speed);
								player.GetComponent<Rigidbody2D>().velocity = Vector3.right * ScriptMovimientoBarco.speed;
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
