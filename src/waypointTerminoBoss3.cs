/*
 * Once activarwp is set, drives its Rigidbody2D toward each waypoint in turn at speed, advancing
 * within 0.1 units.
 */
using UnityEngine;

[System.Serializable]
public class waypointTerminoBoss3 : MonoBehaviour
{

	public bool activarwp;
	
	public Transform[] waypoint;
	
	public float speed = 2;

	public int currentWaypoint = 0;

	public bool loop=true;
	
	public Animator animadorNPC;
	
	public virtual void  Start (){
		// First entry becomes this object's own transform, so index 0 is passed on the first
		// active frame.
		waypoint[0]=transform;
	}
	
	public virtual void  Update (){
		
		if(activarwp==true){
			animadorNPC.SetBool("VaAbajo",true);
			Vector2 velocity = Vector2.zero;
						
		if(currentWaypoint < waypoint.Length)
		{
			Vector2 targetPosition = waypoint[currentWaypoint].position;
			Vector2 moveDirection = targetPosition - ((Vector2)transform.position);
			velocity = rigidbody2D.velocity;
			
			// On the frame that advances, the existing velocity is kept rather than recomputed.
			if(moveDirection.magnitude < 0.1f)
				currentWaypoint++;
			else
				velocity = moveDirection.normalized * speed;
		}
		else
		{
				if(loop)
					currentWaypoint = 0;
				else
					velocity = Vector2.zero;
		}
		
		rigidbody2D.velocity = velocity;			
	} // if		
		
	}

	public virtual void  OnDrawGizmos (){
			Gizmos.color = Color.red;
			for(int i=0;i<waypoint.Length;++i)
			{
				Vector2 position = waypoint[i].position;
				
				if(i>0)
				{
					Vector2 previous = waypoint[i-1].position;
					Gizmos.DrawLine(previous, position);
				}
			}		
	}	
}
