/*
 * Moves Yusuke along his road waypoints with the same loop as Abel's walker, and
 * DialogoCaminoBoss4 reads his currentWaypoint: when it reaches 4 the boss scene loads. Index 3
 * means waypoint[2] was reached. Without retomar_wp he stops there, faces up, shows the alert and
 * lets the second conversation be read.
 */
using UnityEngine;
public class WPYusukeCaminoBoss4 : MonoBehaviour {
	
	
	public DialogoCaminoBoss4 DialogoCaminoBoss4;

	public Transform[] waypoint;
	public float speed=2.0f;
	public int currentWaypoint=0;
	public bool loop=true;
	
	public bool wp_activo=true;
	public bool retomar_wp;
	
	public GameObject alerta;
	public Animator animadorNPC;
	
	// Use this for initialization
	public void Start () {
		// Replacing waypoint[0] with the object's own transform puts the index 0 target at
		// distance zero, so the counter moves to 1 at once.
		waypoint[0]=transform;
		animadorNPC.SetBool("VaArriba",false);
		animadorNPC.SetBool("MiraArriba",false);
	}
	
	// Update is called once per frame
	public void Update () {
		
		
		
		// While this is false nothing here runs, neither movement nor animation;
		// DialogoCaminoBoss4 turns it back on.
		if(wp_activo==true){
			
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
			
			
			//Estado actual
			if(currentWaypoint<=2){
				animadorNPC.SetBool("VaArriba",true);
				animadorNPC.SetBool("MiraArriba",false);
			}
			if(currentWaypoint==3 && retomar_wp==false){
				wp_activo=false;
				animadorNPC.SetBool("MiraArriba",true);
				animadorNPC.SetBool("VaArriba",false);
				rigidbody2d.velocity=Vector2.zero;
				alerta.SetActive(true);
				DialogoCaminoBoss4.puede_leer=true;
			}
			if(currentWaypoint==3 && retomar_wp==true){
				animadorNPC.SetBool("MiraArriba",false);
				animadorNPC.SetBool("VaArriba",true);
				rigidbody2d.velocity=velocity;
				alerta.SetActive(false);
			}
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
