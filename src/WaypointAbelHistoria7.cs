/*
 * Moves Abel along a chain of waypoints while wp_activo is set and picks his walk animation by
 * waypoint index. Start replaces slot 0 with his own transform. Update forces walking on once
 * DialogoLibreria2.termino_leer is set.
 */
using UnityEngine;


[System.Serializable]
public class WaypointAbelHistoria7 : MonoBehaviour {
	
	public DialogoLibreria2 DialogoLibreria2;
	
	public Transform[] waypoint;
	public float speed = 2.0f;
	public int currentWaypoint;
	public bool loop = true;
	public Animator animadorNPC;
	public bool wp_activo = true;
	public bool retomar_wp;
	
	public void  Start (){
		waypoint[0] = transform;
		animadorNPC.SetBool("VaDerecha", false);
		animadorNPC.SetBool("VaAbajo", false);
	}
		
	public void  Update (){
		//variable true
		
		if(DialogoLibreria2.termino_leer == true)
			wp_activo = true;
				
		// Within 0.1 units of the target the index advances; otherwise velocity points at the
		// target at speed. Indexes up to 2 face right and 3 faces down.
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
			
			if(currentWaypoint <= 2){
				animadorNPC.SetBool("VaAbajo", false);
				animadorNPC.SetBool("VaDerecha", true);
			}
			if(currentWaypoint == 3){
				animadorNPC.SetBool("VaAbajo", true);
				animadorNPC.SetBool("VaDerecha", false);
			}
		}
	}

	/// <summary>
	/// Draws red segments between consecutive waypoints in the scene view.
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
