/*
 * Starts one battle and pauses time once the step counter reaches the threshold inside a battle
 * area; flag and threshold are copied from ScriptCargarJuego every frame.
 */
using UnityEngine;

public class IniciadorBatalla : MonoBehaviour {
public ScriptCargarJuego ScriptCargarJuego;

public int contador_pasos;

public bool iniciar_batalla;
public bool lugar_para_batallar;

public int num_pasos;

void Start () 
{

}

void Update () 
{
	lugar_para_batallar = ScriptCargarJuego.lugar_para_batallar;
	
	num_pasos = ScriptCargarJuego.num_pasos;
	
	if(lugar_para_batallar == true)
	{
	if(contador_pasos >= num_pasos)
	{
	if(iniciar_batalla == false)
	{
	iniciar_batalla = true;

	contador_pasos = 0;
	Time.timeScale = 0;
	}
	}
	}
}
}
