/*
 * Tracks boat health. It regenerates outside hazard zones and drains inside spike triggers. At
 * zero it spawns one ad, marks the boat dead and schedules a level reload after restart_time
 * seconds.
 */
using System;
using UnityEngine;

[System.Serializable]
public class VidasBarco : MonoBehaviour 
{
	public GameObject Anuncio_prefab;
	public int curHealth;
	public int maxHealth;
	public Camera camara;

	public float restart_time = 10f;
	public bool dentro_remolino;


	void Start () 
	{
		curHealth = 300;
		maxHealth = 300;
	}
	
	void Update () 
	{
		if(!dentro_remolino && (curHealth < maxHealth))
		{
		// About 30 points per second at any frame rate: the whole points crossed since the last frame.
		curHealth += Mathf.RoundToInt(30*Time.time) - Mathf.RoundToInt(30*(Time.time - Time.deltaTime));
		}
		if(curHealth <= 0)
		{
			curHealth = 0;
			// This branch repeats every frame while health stays at zero, so the tag check keeps a
			// single ad object.
			if(GameObject.FindGameObjectsWithTag("Ad").Length == 0)
				Instantiate(Anuncio_prefab, transform.position, Quaternion.identity);
			Morir();
			Invoke("RestartLevel", restart_time);
		}
	}


	void OnTriggerEnter2D (Collider2D other){
		if(other.gameObject.tag == "Puas"){
			curHealth-=30;
			// Spike contact also sets the flag, which halts regeneration until the boat exits.
			dentro_remolino = true;
		}
		if(other.gameObject.tag == "Remolino")
		{
			dentro_remolino = true;
		}
	}
	
	void OnTriggerStay2D (Collider2D other){
		if(other.gameObject.tag == "Puas"){
			curHealth -= Mathf.RoundToInt(30*Time.deltaTime);
		}
		if(other.gameObject.tag == "Remolino" || other.gameObject.tag == "Puas"){
			dentro_remolino = true;
		}
	}
	
	void OnTriggerExit2D (Collider2D other){
		if(other.gameObject.tag == "Remolino" || other.gameObject.tag == "Puas")
		{
			dentro_remolino = false;
		}
	}

	public void Morir(){
		gameObject.tag = ("Dead");
		camara.cullingMask = 256;
	}

	public void RestartLevel(){
		Application.LoadLevel(Application.loadedLevel);
	}
}
