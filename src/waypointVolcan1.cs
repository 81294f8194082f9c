/*
 * Moves a Rigidbody2D NPC along the waypoint transforms at a fixed speed and sets its up and down
 * animator flags from the vertical velocity. Another script can read currentWaypoint and clear
 * wpencendido to hold the NPC in place facing up.
 */
using System;

[Serializable]
public class waypointVolcan1 : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform[] waypoint;

	public float speed;

	public int currentWaypoint;

	public bool loop;

	public bool wpencendido;

	public UnityEngine.Animator animadorNPC;

	public waypointVolcan1()
	{
		this.speed = 2f;
		this.loop = true;
		this.wpencendido = true;
	}

	public virtual void Awake()
	{
		// Slot 0 is overwritten with this object's own transform, so the route starts at the NPC's
		// spawn point and the array needs at least one entry.
		this.waypoint[0] = this.transform;
		this.animadorNPC.SetBool("VaAbajo", false);
		this.animadorNPC.SetBool("VaArriba", false);
		this.animadorNPC.SetBool("MiraArriba", false);
	}

	public virtual void Update()
	{
		// The rounded vertical speed must equal speed exactly: with speed 2, a y of 1.6 rounds to
		// 2 and sets the walking-up flag, but a diagonal move with y 1.2 rounds to 1 and changes
		// no flags.
		if (UnityEngine.Mathf.Round(this.GetComponent<UnityEngine.Rigidbody2D>().velocity.y) == this.speed)
		{
			this.animadorNPC.SetBool("VaAbajo", false);
			this.animadorNPC.SetBool("VaArriba", true);
			this.animadorNPC.SetBool("MiraArriba", false);
		}
		if (UnityEngine.Mathf.Round(this.GetComponent<UnityEngine.Rigidbody2D>().velocity.y) == -this.speed)
		{
			this.animadorNPC.SetBool("VaAbajo", true);
			this.animadorNPC.SetBool("VaArriba", false);
			this.animadorNPC.SetBool("MiraArriba", false);
		}
		// This stays zero unless a branch below sets it, so a paused or finished NPC stops moving.
		UnityEngine.Vector2 velocity = default(UnityEngine.Vector2);
		if (this.wpencendido == true)
		{
			if (this.currentWaypoint < this.waypoint.Length)
			{
				UnityEngine.Vector2 position = (UnityEngine.Vector2) this.waypoint[this.currentWaypoint].position;
				UnityEngine.Vector2 vector = position - (UnityEngine.Vector2) this.transform.position;
				// On the frame a waypoint is reached, the current velocity is kept, so the NPC
				// coasts for one frame while the index advances.
				velocity = this.rigidbody2D.velocity;
				if (vector.magnitude < 0.1f)
				{
					// Arrival means being within 0.1 units of the target.
					this.currentWaypoint++;
				}
				else
				{
					velocity = vector.normalized * this.speed;
				}
			}
			else if (this.loop)
			{
				// Restarting at index 0 sends the NPC back to its own spawn point.
				this.currentWaypoint = 0;
			}
			else
			{
				velocity = UnityEngine.Vector2.zero;
			}
		}
		else
		{
			// While paused the NPC faces up and its walking flags are cleared.
			this.animadorNPC.SetBool("MiraArriba", true);
			this.animadorNPC.SetBool("VaAbajo", false);
			this.animadorNPC.SetBool("VaArriba", false);
		}
		this.rigidbody2D.velocity = velocity;
	}

	public virtual void OnDrawGizmos()
	{
		UnityEngine.Gizmos.color = UnityEngine.Color.red;
		// Draws red lines between consecutive waypoints only, with no segment joining the last one
		// back to the first.
		for (int index = 0; index < this.waypoint.Length; index++)
		{
			UnityEngine.Vector2 vector = (UnityEngine.Vector2) this.waypoint[index].position;
			if (index > 0)
			{
				UnityEngine.Vector2 position = (UnityEngine.Vector2) this.waypoint[index - 1].position;
				UnityEngine.Gizmos.DrawLine((UnityEngine.Vector3) position, (UnityEngine.Vector3) vector);
			}
		}
	}

	public virtual void Main()
	{
	}
}
