/*
 * Walks Yusuke to Abel and back out in the library scene while wp_activo is set; DialogoLibreria2
 * switches it on at message 3. When the index reaches 5 the script stops him, faces him right and
 * hands control back to the dialogue. After termino_leer it clears MovCamara.seguir and lets him
 * walk on to index 7, where DialogoLibreria2 ends the scene.
 */
using UnityEngine;


[System.Serializable]
public class WaypointYusukeHistoria7 : MonoBehaviour {
	
	public DialogoLibreria2 DialogoLibreria2;
	public MovCamara MovCamara;
	
	public Transform[] waypoint;
	public float speed = 2.0f;
	public int currentWaypoint;
	public bool loop = true;
	public Animator animadorNPC;
	/// <summary>
	/// Off by default. Only the walk block depends on it; the index-5 checks below run regardless.
	/// </summary>
	public bool wp_activo;
	public GameObject icono_alerta;
	
	public void  Start (){
		waypoint[0] = transform;
		animadorNPC.SetBool("VaAbajo", false);
		animadorNPC.SetBool("VaIzquierda", false);
		animadorNPC.SetBool("VaDerecha", false);
		animadorNPC.SetBool("MiraDerecha", false);
		animadorNPC.SetBool("VaArriba", false);
	}
		
	public void  Update (){
		//variable true
		
		Vector2 velocity = Vector2.zero;
		if(wp_activo == true){
			if(currentWaypoint < waypoint.Length){
				Vector2 target = waypoint[currentWaypoint].position;
				Vector2 moveDirection = target - (Vector2)transform.position;
				velocity = rigidbody2D.velocity;
				if(moveDirection.magnitude < 0.1f){
					currentWaypoint++;
				}
				else{
					velocity = moveDirection.normalized * speed;
				}
			}
			else if(loop){
				currentWaypoint = 0;
			}
			else{
				velocity = Vector2.zero;
			}
			rigidbody2D.velocity = velocity;
			
			if(currentWaypoint <= 2 || currentWaypoint==4){
				animadorNPC.SetBool("VaArriba", false);
				animadorNPC.SetBool("VaDerecha", true);
				animadorNPC.SetBool("MiraDerecha", false);
				animadorNPC.SetBool("VaAbajo", false);
				animadorNPC.SetBool("VaIzquierda", false);
			}
			if(currentWaypoint==3){
				// Index 3 means waypoint 2 has been passed, so the alert icon shown earlier is
				// hidden.
				icono_alerta.SetActive(false);
				animadorNPC.SetBool("VaArriba", true);
				animadorNPC.SetBool("VaDerecha", false);
				animadorNPC.SetBool("MiraDerecha", false);
				animadorNPC.SetBool("VaAbajo", false);
				animadorNPC.SetBool("VaIzquierda", false);
			}
			if(currentWaypoint==6){
				animadorNPC.SetBool("VaAbajo", true);
				animadorNPC.SetBool("VaIzquierda", false);
				animadorNPC.SetBool("VaArriba", false);
				animadorNPC.SetBool("VaDerecha", false);
				animadorNPC.SetBool("MiraDerecha", false);
			}
		}
		
		// The index becomes 5 in the frame he comes within 0.1 of waypoint 4, so he stops there,
		// not at waypoint 5. Zeroing velocity after it was set above holds him in place.
		if(currentWaypoint==5 && DialogoLibreria2.termino_leer==false){
			animadorNPC.SetBool("VaArriba", false);
			animadorNPC.SetBool("VaDerecha", false);
			animadorNPC.SetBool("MiraDerecha", true);
			animadorNPC.SetBool("VaAbajo", false);
			animadorNPC.SetBool("VaIzquierda", false);
			
			DialogoLibreria2.puede_leer = true;
			DialogoLibreria2.esta_cerca = true;
			
			rigidbody2D.velocity = Vector2.zero;
			wp_activo = false;
			
		}
		
		// Once the dialogue is finished this runs every frame at index 5, keeping reading off and
		// wp_activo on until he reaches waypoint 5 and the index moves to 6.
		if(currentWaypoint==5 && DialogoLibreria2.termino_leer==true){
			animadorNPC.SetBool("VaArriba", false);
			animadorNPC.SetBool("VaDerecha", false);
			animadorNPC.SetBool("MiraDerecha", false);
			animadorNPC.SetBool("VaAbajo", false);
			animadorNPC.SetBool("VaIzquierda", true);
			
			DialogoLibreria2.puede_leer = false;
			MovCamara.seguir = false;
			
			wp_activo = true;
			
		}
		
		// Before index 2 the icon shows whenever the dialogue is readable, which is while Abel is
		// calling him over.
		if(currentWaypoint<2 && DialogoLibreria2.puede_leer == true)
			icono_alerta.SetActive(true);
		
	}
	
	
	/// <summary>
	/// Draws red segments between consecutive waypoints. After Start, slot 0 is the object's own
	/// transform.
	/// </summary>
	public void  OnDrawGizmos (){
		Gizmos.color = Color.red;
		for(var index=0; index<waypoint.Length; index++){
			Vector2 position = waypoint[index].position;
			if(index > 0){
				Vector2 previous = waypoint[index-1].position;
				Gizmos.DrawLine(previous, position);
			}
		}
	}
}
