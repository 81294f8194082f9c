/*
 * Moves an NPC's 2D rigidbody through an array of waypoint transforms at a fixed speed, and sets
 * Animator direction flags from the resulting velocity. Update steers toward the current waypoint
 * and advances the index when the NPC is within 0.1 units. Past the last waypoint it wraps to 0
 * when loop is set, and otherwise stops. Clearing wpencendido from another component halts the NPC
 * and sets the look-up flag. OnDrawGizmos draws red lines between consecutive waypoints.
 */
using System;
using UnityEngine;

[Serializable]
public class waypointHistoria4 : MonoBehaviour
{
	public Transform[] waypoint;

	public float speed = 2f;

	public int currentWaypoint;

	public bool loop = true;

	public bool wpencendido = true;

	public Animator animadorNPC;

	public void Awake()
	{
		// Slot 0 becomes the NPC's own transform, which moves with it, so its distance is always
		// zero and index 0 is passed on the first frame. This needs an array of at least one
		// element.
		waypoint[0] = transform;
		animadorNPC.SetBool("VaAbajo", false);
		animadorNPC.SetBool("VaDerecha", false);
		animadorNPC.SetBool("VaIzquierda", false);
		animadorNPC.SetBool("VaArriba", false);
		animadorNPC.SetBool("MiraArriba", false);
	}

	public void Update()
	{
		// Velocity is rounded before it is compared with speed. With speed 2, a diagonal velocity
		// of about (1.41, 1.41) rounds to 1, so the flags keep their previous values. When both
		// axes match, the vertical checks run last and win.
		if (Mathf.Round(rigidbody2D.velocity.x) == speed)
		{
			animadorNPC.SetBool("VaIzquierda", false);
			animadorNPC.SetBool("VaAbajo", false);
			animadorNPC.SetBool("VaDerecha", true);
			animadorNPC.SetBool("VaArriba", false);
			animadorNPC.SetBool("MiraArriba", false);
		}
		if (Mathf.Round(rigidbody2D.velocity.x) == 0f - speed)
		{
			animadorNPC.SetBool("VaIzquierda", true);
			animadorNPC.SetBool("VaAbajo", false);
			animadorNPC.SetBool("VaDerecha", false);
			animadorNPC.SetBool("VaArriba", false);
			animadorNPC.SetBool("MiraArriba", false);
		}
		if (Mathf.Round(rigidbody2D.velocity.y) == speed)
		{
			animadorNPC.SetBool("VaIzquierda", false);
			animadorNPC.SetBool("VaAbajo", false);
			animadorNPC.SetBool("VaDerecha", false);
			animadorNPC.SetBool("VaArriba", true);
			animadorNPC.SetBool("MiraArriba", false);
		}
		if (Mathf.Round(rigidbody2D.velocity.y) == 0f - speed)
		{
			animadorNPC.SetBool("VaIzquierda", false);
			animadorNPC.SetBool("VaAbajo", true);
			animadorNPC.SetBool("VaDerecha", false);
			animadorNPC.SetBool("VaArriba", false);
			animadorNPC.SetBool("MiraArriba", false);
		}
		Vector2 destino = default(Vector2);
		Vector2 direccion = default(Vector2);
		// This stays zero when wpencendido is false or on a loop-reset frame, so the assignment at
		// the end stops the body.
		Vector2 velocidad = default(Vector2);
		if (wpencendido)
		{
			if (currentWaypoint < waypoint.Length)
			{
				destino = waypoint[currentWaypoint].position;
				direccion = destino - (Vector2)transform.position;
				// On the frame a waypoint is reached, the current velocity is kept, and the new
				// target is used from the next frame.
				velocidad = rigidbody2D.velocity;
				if (!(direccion.magnitude >= 0.1f))
				{
					currentWaypoint++;
				}
				else
				{
					velocidad = direccion.normalized * speed;
				}
			}
			else
			{
				if (loop)
				{
					currentWaypoint = 0;
				}
				else
				{
					// Without loop, the index stays at the array length, so the NPC remains
					// stopped on every later frame.
					velocidad = Vector2.zero;
				}
			}
		}
		else
		{
			animadorNPC.SetBool("MiraArriba", true);
			animadorNPC.SetBool("VaIzquierda", false);
			animadorNPC.SetBool("VaAbajo", false);
			animadorNPC.SetBool("VaDerecha", false);
			animadorNPC.SetBool("VaArriba", false);
		}
		rigidbody2D.velocity = velocidad;
	}

	public void OnDrawGizmos()
	{
		Gizmos.color = Color.red;
		for (int i = 0; i < waypoint.Length; i++)
		{
			Vector2 actual = waypoint[i].position;
			// Index 0 draws nothing; each later point is joined to the one before it.
			if (i > 0)
			{
				Vector2 anterior = waypoint[i - 1].position;
				Gizmos.DrawLine(anterior, actual);
			}
		}
	}
}
