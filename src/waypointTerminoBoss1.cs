/*
 * Moves this object's 2D rigidbody through the waypoint array in order once activarwp is set.
 * ScriptLeerHistoriaBoss1 sets that flag when its conversation ends, then changes scene when
 * currentWaypoint reaches 3.
 */
using System;
using UnityEngine;

[Serializable]
public class waypointTerminoBoss1 : MonoBehaviour
{
	public bool activarwp;
	public Transform[] waypoint;
	public float speed;
	public int currentWaypoint;
	public bool loop;
	public Animator animadorNPC;

	public waypointTerminoBoss1 ()
	{
		speed = 2f;
		loop = true;
	}
	
	// Use this for initialization
	public virtual void Start ()
	{
		// Slot 0 becomes this object's own transform, so the first target is reached at once and
		// the path really begins at index 1.
		waypoint[0]= transform;
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		Vector2 direction;
		Vector2 calculo_dirs;
		Vector2 velocity = default(Vector2);
		if (activarwp == true)
		{
			animadorNPC.SetBool("VaAbajo", true);
			if (currentWaypoint < waypoint.Length)
			{
				direction= waypoint[currentWaypoint].position;
				calculo_dirs= direction-(Vector2)transform.position;
				velocity= rigidbody2D.velocity;
				// Closer than 0.1 counts as arrival; that frame keeps the rigidbody's current
				// velocity.
				if (!(calculo_dirs.magnitude >= 0.1f))
				{
					currentWaypoint++;
				}
				else
				{
					velocity= calculo_dirs.normalized*speed;
				}
			}
			else if (loop)
			{
				// Loop is true by default, so the index wraps to 0 and the path repeats.
				currentWaypoint= 0;
			}
			else
			{
				velocity= Vector2.zero;
			}
			rigidbody2D.velocity = velocity;
		}
	}
	
	public virtual void OnDrawGizmos () 
	{
		int i;
		Vector2 actualPos;
		Vector2 prevPos;
		Gizmos.color= Color.red;
		
		// Only consecutive waypoints are joined, so no line closes the loop.
		for (i=0; i < waypoint.Length; i++)
		{
			actualPos= waypoint[i].position;
			if (i > 0)
			{
				prevPos= waypoint[i-1].position;
				Gizmos.DrawLine(prevPos, actualPos);
			}
			
		}
	}
}
