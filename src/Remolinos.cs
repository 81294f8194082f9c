/*
 * Pulls the player toward punto_de_giro while it stays inside this trigger, covering a fraction of
 * the remaining gap each frame.
 */
using UnityEngine;

public class Remolinos : MonoBehaviour {
public GameObject player;

public float velocidad_succion = 2;

public Transform punto_de_giro;	

void Start () 
{

}

void Update () 
{
	if(player)
	{
	// With velocidad_succion 2 at 60 fps, each frame covers about 3.3% of the gap.
	player.transform.position = Vector3.Lerp(player.transform.position, punto_de_giro.position, Time.deltaTime * velocidad_succion);	
	}
}

void OnTriggerEnter2D(Collider2D other)
{
	if(other.gameObject.tag == "Player")
	player = other.gameObject;
}

void OnTriggerExit2D(Collider2D other)
{
	if(other.gameObject.tag == "Player")
	player = null;
}
}
