using UnityEngine;
using System;
using System.Collections;

//Cuenta las preguntas irrepetibles ya vistas (va en el Player). Se carga del slot en juego
//("NumPreguntasS1/2/3", que guarda AutomaticSaveGame) y sube al numero de la pregunta cuando
//esta termina, asi Vidas y BotonEscape leen aun el valor anterior al entrar en ella
[Serializable]
public class ContadordePreguntas : MonoBehaviour
{
	public ScriptCargarJuego ScriptCargarJuego;
	public int preguntas_vistas; //numero de la ultima pregunta vista

	public void Start()
	{
		if (!ScriptCargarJuego) ScriptCargarJuego = (ScriptCargarJuego)GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
		if (ScriptCargarJuego.jugandoPartidaSlot1 == true && PlayerPrefs.HasKey("NumPreguntasS1")) preguntas_vistas = PlayerPrefs.GetInt("NumPreguntasS1");
		if (ScriptCargarJuego.jugandoPartidaSlot2 == true && PlayerPrefs.HasKey("NumPreguntasS2")) preguntas_vistas = PlayerPrefs.GetInt("NumPreguntasS2");
		if (ScriptCargarJuego.jugandoPartidaSlot3 == true && PlayerPrefs.HasKey("NumPreguntasS3")) preguntas_vistas = PlayerPrefs.GetInt("NumPreguntasS3");
	}

	public IEnumerator OnTriggerEnter2D(Collider2D col)
	{
		if (col.gameObject.tag == "PreguntaIrrepetible")
		{
			PreguntasIrrepetibles pregunta = (PreguntasIrrepetibles)col.gameObject.GetComponent("PreguntasIrrepetibles");
			int numero = pregunta.numeroPregunta;
			//Se cuenta como vista cuando termina su tiempo
			yield return new WaitForSeconds((float)pregunta.tiempo_autodestruccion);
			if (preguntas_vistas < numero) preguntas_vistas = numero;
		}
	}
}
