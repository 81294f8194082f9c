/*
 * Up button on the screen that moves the boat tagged Player upward while a finger rests on it.
 * Each frame it sizes its GUITexture relative to the screen and looks up the player and its
 * ScriptMovimientoBarco if they are unset. It then checks every touch: a held touch sets velocity
 * to up times the shared speed and shows the pressed texture. A sliding or lifted touch restores
 * the idle texture and stops the boat.
 */
using UnityEngine;

[System.Serializable]
public class TouchesBarcoArriba : MonoBehaviour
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

		// Layout is redone every frame so it follows resolution changes. On 1280×720 this gives x
		// 140.8, y 180 and a 192×192 square, because the height is also taken from screen width.
		float Xpos = Screen.width * 0.11f;
		Rect inset = gameObject.GetComponent<GUITexture>().pixelInset;
		inset.x = Xpos;
		gameObject.GetComponent<GUITexture>().pixelInset = inset;

		float Ypos = Screen.height * 0.25f;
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
						// Began does nothing, so motion starts only once the touch stays still. A
						// paused game (timeScale 0) blocks the move but not the stop below.
						if (Input.GetTouch(g).phase == TouchPhase.Stationary) {
							if (Time.timeScale == 1) {
								player.transform.Translate (Vector3.up * Time.deltaTime * ScriptMovimientoBarco.speed);
								player.GetComponent<Rigidbody2D>().velocity = Vector3.up * ScriptMovimientoBarco.speed;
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
