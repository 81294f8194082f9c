/*
 * Moves a 2D body along the waypoint array at speed, advancing once within 0.1 units of each
 * point, and picks walk animations from the rounded vertical velocity. detener halts the movement;
 * the hermit script clears it to release the walker, and sets mira_hermitano to switch its
 * animation.
 */
using UnityEngine;

public class waypointScript1 : MonoBehaviour 
{
	//---------VARIABLES UnityScript.Lang----------
	public Transform[] waypoint;
	public float speed = 2.0f;
	public bool detener;
	public int currentWaypoint;
	public bool loop = true;
	public GameObject alerta;
	public bool mira_hermitano;
	public Animator animadorNPC;
	//---------VARIABLES UnityScript.Lang----------

	//---------STARTS UnityScript.Lang----------
	public virtual void Start()
	{
		// Slot 0 becomes the object's own transform, so the first target is reached at once and
		// index 1 follows.
		waypoint[0] = transform;
		animadorNPC.SetBool ("VaAbajo", false); 
	}
	//---------STARTS UnityScript.Lang----------

	//---------UPDATES UnityScript.Lang----------
	public virtual void Update()
	{
		// The stop at waypoint 3 only happens before 5 s; the alert shows until 6 s and hides
		// after 11 s.
		if (currentWaypoint == 3) 
		{
			if (!(Time.timeSinceLevelLoad >= 5)) 
			{
				detener = true;
			}
		}
		if (detener == true) 
		{
			if (!(Time.timeSinceLevelLoad >= 6)) 
			{	
				rigidbody2D.velocity = Vector2.zero;
				animadorNPC.SetBool ("VaArriba", false); 
				alerta.SetActive (true);
			}
		}
		if (!(Time.timeSinceLevelLoad <= 11)) 
		{
			alerta.SetActive (false);
		}
		if (mira_hermitano == true) 
		{
			animadorNPC.SetBool ("LlegoHermitaño", true);
		}
		// With speed 2, a y velocity rounding to 2 selects walking up, and -2 selects walking
		// down.
		if (Mathf.Round(rigidbody2D.velocity.y) == speed) 
		{
			animadorNPC.SetBool ("VaAbajo", false);
			animadorNPC.SetBool ("VaArriba", true);		
		}
		if (Mathf.Round(rigidbody2D.velocity.y) == -speed) 
		{
			animadorNPC.SetBool ("VaAbajo", true);
			animadorNPC.SetBool ("VaArriba", false);	
		}
		if(!detener)
		{
			Vector2 velocidad = Vector2.zero;
			if (currentWaypoint < waypoint.Length) 
			{
				Vector2 target = waypoint [currentWaypoint].position;
				Vector2 movedir = target - (Vector2)transform.position;
				velocidad = rigidbody2D.velocity;
				if (movedir.magnitude < 0.1f) 
				{
					currentWaypoint++;
				} 
				else 
				{				
					velocidad = movedir.normalized * speed;
				}
			} 
			else if (loop) 
			{
				// Past the last point, loop restarts at index 0; otherwise velocity is zeroed.
				currentWaypoint = 0;
			} 
			else 
			{
				velocidad = Vector2.zero;
			}	
			rigidbody2D.velocity = velocidad;
		}
	}
	//---------UPDATES UnityScript.Lang----------

	//---------PUBLIC UnityScript.Lang----------
	public virtual void OnDrawGizmos()
	{
		Gizmos.color = Color.red;
		for(int i = 0; i < waypoint.Length; i++)
		{
			Vector2 pos = waypoint [i].position;
			if (i > 0) 
			{
				Vector2 prev = waypoint [i - 1].position;
				Gizmos.DrawLine(prev,pos);
			}
		}	
	}
	//---------PUBLIC UnityScript.Lang----------

	//---------MAIN UnityScript.Lang----------
	public virtual void Main()
	{
	}
	//---------MAIN UnityScript.Lang----------
}
