/*
 * Moves Abel along the waypoint transforms by setting Rigidbody2D velocity, either looping back to
 * the start or stopping. At waypoint 3, estado1 chooses the facing animator bools. Once
 * desvanecimiento is set, the cutscene fades the sprite out.
 */
using UnityEngine;

public class WPAbelBoss5 : MonoBehaviour {
	public Transform[] waypoint;
	public float speed=2;
	public int currentWaypoint=0;
	public bool loop=true;
	
	public Animator animadorNPC;
	public bool estado1;
	
	public GameObject signo_interrogacion;
	
	public SpriteRenderer sprite_abel;
	public bool desvanecimiento;
	/// <summary>
	/// Fade target: white with zero alpha. Each frame the colour moves deltaTime*2 of the remaining
	/// gap toward it, about 3% at 60 fps, so it approaches transparent gradually.
	/// </summary>
	public Color sprite_blur=new Color(1,1,1,0);
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		Vector2 velocidad=Vector2.zero;
		// On the frame a waypoint is reached, the current velocity is kept and only the index
		// advances; the next frame steers toward the new target.
		if(currentWaypoint<waypoint.Length)
		{
			Vector2 targetPosition = waypoint[currentWaypoint].position;
			Vector2 distancia = targetPosition-(Vector2)transform.position;
			velocidad=rigidbody2D.velocity;
			
			//segun la distancia, define si seguir avanzando o detenerse...
			if(distancia.magnitude<0.1f)
				currentWaypoint++;
			else
				velocidad=distancia.normalized*speed;	
		}
		else
		{
			// Past the last waypoint, loop restarts at index 0; otherwise Abel stops.
			if(loop==true)
				currentWaypoint=0;
			else
				velocidad=Vector2.zero;
		}
		
		rigidbody2D.velocity=velocidad;
		
		
		//animacion de caminar hacia el este...
		if(currentWaypoint==3 && estado1==false)
		{
			animadorNPC.SetBool("VaArriba",false);
			animadorNPC.SetBool("MiraArriba",true);
			animadorNPC.SetBool("MiraIzquierda",false);	
		}
		if(currentWaypoint==3 && estado1==true)
		{
			animadorNPC.SetBool("VaArriba",false);
			animadorNPC.SetBool("MiraArriba",false);
			animadorNPC.SetBool("MiraIzquierda",true);	
		}
		//Fin animaciones...
		
		//desvanecimiento...
		if(desvanecimiento==true)
			sprite_abel.color=Color.Lerp (sprite_abel.color,sprite_blur,Time.deltaTime*2);
		//fin desvanecimiento...
	}
	
	void OnDrawGizmos(){
		Gizmos.color = Color.red;
		for(int i=0;i<waypoint.Length;i++){
			Vector2 position = waypoint[i].position;
			
			if(i>0){
				Vector2 previous = waypoint[i-1].position;
				Gizmos.DrawLine(previous,position);
			}
		}
	}
}
