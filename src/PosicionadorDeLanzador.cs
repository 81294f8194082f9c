/*
 * Copies the ship animator's movement direction onto the launcher animator every frame, so the
 * launcher faces the way the ship travels. Each Va flag sets exactly one Mira flag true and clears
 * the other three.
 */
using UnityEngine;

public class PosicionadorDeLanzador : MonoBehaviour {
	
	public Animator animador_barco, animador_lanzador;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		
		// The four checks are independent and run in order. If several Va flags are true, the last
		// one checked wins, so Izquierda beats Derecha, which beats Abajo, which beats Arriba. If
		// none is true, the launcher keeps its last facing.
		if(animador_barco.GetBool("VaArriba") ==true){
		animador_lanzador.SetBool("MiraArriba",true);
		animador_lanzador.SetBool("MiraAbajo",false);
		animador_lanzador.SetBool("MiraDerecha",false);
		animador_lanzador.SetBool("MiraIzquierda",false);}
		
		
		if(animador_barco.GetBool("VaAbajo") ==true){
		animador_lanzador.SetBool("MiraArriba",false);
		animador_lanzador.SetBool("MiraAbajo",true);
		animador_lanzador.SetBool("MiraDerecha",false);
		animador_lanzador.SetBool("MiraIzquierda",false);}
		
		if(animador_barco.GetBool("VaDerecha") ==true){
		animador_lanzador.SetBool("MiraArriba",false);
		animador_lanzador.SetBool("MiraAbajo",false);
		animador_lanzador.SetBool("MiraDerecha",true);
		animador_lanzador.SetBool("MiraIzquierda",false);}
		
		if(animador_barco.GetBool("VaIzquierda") ==true){
		animador_lanzador.SetBool("MiraArriba",false);
		animador_lanzador.SetBool("MiraAbajo",false);
		animador_lanzador.SetBool("MiraDerecha",false);
		animador_lanzador.SetBool("MiraIzquierda",true);}
	}
}
