/*
 * Waits until activarwp is set by DialogoTerminoBoss4, then enables the animator and steers the
 * body through its waypoints. Once the body reaches waypoint[2], currentWaypoint becomes 3, which
 * DialogoTerminoBoss4 treats as the end of the chapter.
 */
using UnityEngine;
public class waypointTerminoBoss4 : MonoBehaviour {
	
	
	public bool activarwp;
	public Transform[] waypoint;
	public float speed=2.0f;
	public int currentWaypoint=0;
	public bool loop=true;
	
	public Animator animadorNPC;
	
	// Use this for initialization
	public void Start () {
		// Index 0 is the object's own transform, so it is passed at once and movement heads for
		// waypoint[1].
		waypoint[0]=transform;
	}
	
	// Update is called once per frame
	public void Update () {
		
		
		if(activarwp==true){
			
			animadorNPC.enabled=true;
			
			var rigidbody2d = this.GetComponent<Rigidbody2D>();
			Vector2 velocity = Vector2.zero;

			if(currentWaypoint<waypoint.Length){
				Vector2 goal = waypoint[currentWaypoint].position;
				var difference = goal - (Vector2)transform.position; // vectors
				velocity = rigidbody2d.velocity;
				
				if(difference.magnitude<0.1f){
					currentWaypoint++;
				}else{
					velocity= difference.normalized * speed;
				}
			}else{
				if(loop==true){
					currentWaypoint=0;
				}else{
					velocity= Vector2.zero;
				}
			}
			rigidbody2d.velocity= velocity;
			
			
		}
	}
	public void OnDrawGizmos () {
		Gizmos.color = Color.red;
		for(var i=0; i<waypoint.Length;i++){
			Vector2 startpoint = waypoint[i].position;
			if(i>0){
				Vector2 previouspoint = waypoint[i-1].position;
				Gizmos.DrawLine(previouspoint,startpoint);
			}
		}
	}
}
