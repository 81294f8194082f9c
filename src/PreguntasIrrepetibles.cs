using UnityEngine;
using System;

//Pregunta que no se repite (tag "PreguntaIrrepetible"): al entrar el player, Vidas y BotonEscape
//esconden la interfaz durante tiempo_autodestruccion si aun no se ha visto esta pregunta
//(ContadordePreguntas), y pasado ese tiempo la pregunta se destruye
[Serializable]
public class PreguntasIrrepetibles : MonoBehaviour
{
	public int numeroPregunta; //numero de la pregunta, empezando en 1
	public int tiempo_autodestruccion; //segundos que se muestra antes de destruirse

	public void OnTriggerEnter2D(Collider2D other)
	{
		if (other.gameObject.tag == "Player") Destroy(gameObject, tiempo_autodestruccion);
	}
}
