/*
 * Walks Yusuke through his waypoints from the first frame, with no gate. Animator flags are chosen
 * from the waypoint index and switched to MiraTodosLados whenever the body is not moving.
 */
using UnityEngine;

[System.Serializable]
public class WaypointYusukeHistoria6 : MonoBehaviour {
	
	public Transform[] waypoint;
	public float speed = 2.0f;
	public int currentWaypoint;
	public bool loop = true;
	public Animator animadorNPC;

	public void  Start (){
		// Slot 0 becomes the object's own transform, whose position always equals his own. The
		// first Update therefore finds distance 0 and moves straight to index 1.
		waypoint[0] = transform;
		animadorNPC.SetBool("VaDerecha", false);
		animadorNPC.SetBool("VaIzquierda", false);
		animadorNPC.SetBool("VaArriba", false);
	}
		
	public void  Update (){
		Vector2 velocity = Vector2.zero;
		if(currentWaypoint < waypoint.Length){
			Vector2 target = waypoint[currentWaypoint].position;
			Vector2 moveDirection = target - (Vector2)transform.position;
			velocity = rigidbody2D.velocity;
			// Within 0.1 units the index advances and the body keeps its current velocity for this
			// frame. Otherwise velocity is the unit direction times speed: a target 3 right and 4
			// up at speed 2 gives (1.2, 1.6).
			if(moveDirection.magnitude < 0.1f){
				currentWaypoint++;
			}
			else{
				velocity = moveDirection.normalized * speed;
			}
		}
		else if(loop){
			// After the last waypoint, loop restarts at 0, which passes straight on to 1 as above.
			// Without loop the body is stopped.
			currentWaypoint = 0;
		}
		else{
			velocity = Vector2.zero;
		}
		rigidbody2D.velocity = velocity;
		if(currentWaypoint <= 2 || currentWaypoint==4){
			animadorNPC.SetBool("VaArriba", true);
			animadorNPC.SetBool("VaIzquierda", false);
			animadorNPC.SetBool("VaDerecha", false);
			animadorNPC.SetBool("MiraTodosLados", false);
		}
		if(currentWaypoint==3){
			animadorNPC.SetBool("VaIzquierda", true);
			animadorNPC.SetBool("VaArriba", false);
			animadorNPC.SetBool("VaDerecha", false);
			animadorNPC.SetBool("MiraTodosLados", false);
		}
		if(currentWaypoint==5){
			animadorNPC.SetBool("VaIzquierda", false);
			animadorNPC.SetBool("VaArriba", false);
			animadorNPC.SetBool("VaDerecha", true);
			animadorNPC.SetBool("MiraTodosLados", false);
		}
		// Placed last so that, once he is stopped, its flags override any set from the index
		// above.
		if(rigidbody2D.velocity==Vector2.zero){
			animadorNPC.SetBool("VaIzquierda", false);
			animadorNPC.SetBool("VaArriba", false);
			animadorNPC.SetBool("VaDerecha", false);
			animadorNPC.SetBool("MiraTodosLados", true);
		}
	}
	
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
