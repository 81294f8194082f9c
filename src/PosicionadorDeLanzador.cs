using UnityEngine;

public class PosicionadorDeLanzador : MonoBehaviour {
	
	public Animator animador_barco, animador_lanzador;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		bool test = true;
		
		
		if(animador_barco.GetBool("VaArriba") ==test){
		animador_lanzador.SetBool("MiraArriba",true);
		animador_lanzador.SetBool("MiraAbajo",false);
		animador_lanzador.SetBool("MiraDerecha",false);
		animador_lanzador.SetBool("MiraIzquierda",false);}
		
		
		if(animador_barco.GetBool("VaAbajo") ==test){
		animador_lanzador.SetBool("MiraArriba",false);
		animador_lanzador.SetBool("MiraAbajo",true);
		animador_lanzador.SetBool("MiraDerecha",false);
		animador_lanzador.SetBool("MiraIzquierda",false);}
		
		if(animador_barco.GetBool("VaDerecha") ==test){
		animador_lanzador.SetBool("MiraArriba",false);
		animador_lanzador.SetBool("MiraAbajo",false);
		animador_lanzador.SetBool("MiraDerecha",true);
		animador_lanzador.SetBool("MiraIzquierda",false);}
		
		if(animador_barco.GetBool("VaIzquierda") ==test){
		animador_lanzador.SetBool("MiraArriba",false);
		animador_lanzador.SetBool("MiraAbajo",false);
		animador_lanzador.SetBool("MiraDerecha",false);
		animador_lanzador.SetBool("MiraIzquierda",true);}
	}
}
