/*
 * Opens the pause menu from Escape or a button on the screen, and hides that button during some
 * question triggers. Both routes set MenuJuego.menu_activado and freeze time with timeScale 0.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class BotonEscape : MonoBehaviour
{
	public MenuJuego MenuJuego;
	public PreguntasIrrepetibles PreguntasIrrepetibles;

	public bool visible = true;
	public GUISkin pausaSkin;
	public ContadordePreguntas ContadordePreguntas;

	void Start ()
	{

	}

	void Update ()
	{
		if (Input.GetKey (KeyCode.Escape) && Time.timeScale == 1 && visible == true) {
			MenuJuego.menu_activado = true;
			Time.timeScale = 0;
		}
	}

	void OnGUI ()
	{
		GUI.skin = pausaSkin;
		if (Time.timeScale == 1 && visible == true) {
			// The button is drawn only while this object carries the Player tag.
			if (gameObject.tag == "Player") {
				if (GUI.Button (new Rect (Screen.width * 0.85f, Screen.height * 0.1f, Screen.width * 0.1f, Screen.width * 0.1f), "")) {
					MenuJuego.menu_activado = true;
					visible = false;
					Time.timeScale = 0;
				}
			}
		}
	}


	IEnumerator OnTriggerEnter2D (Collider2D col)
	{
		if (col.gameObject.tag == "PreguntaIrrepetible") {
			PreguntasIrrepetibles = (PreguntasIrrepetibles) col.gameObject.GetComponent ("PreguntasIrrepetibles");
			// The button is hidden only when the count of questions seen is at most this
			// question's number.
			if (ContadordePreguntas.preguntas_vistas <= PreguntasIrrepetibles.numeroPregunta) {
				visible = false;
			}
			// WaitForSeconds uses scaled time, so the wait stalls while the game is paused.
			yield return new WaitForSeconds (PreguntasIrrepetibles.tiempo_autodestruccion);
			visible = true;
		}
	}
}
