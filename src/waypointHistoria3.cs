/*
 * Walks an NPC through a list of waypoint transforms by setting its Rigidbody2D velocity, and sets
 * the Animator direction flags from that velocity. While wpencendido is true, each Update steers
 * toward waypoint[currentWaypoint] and advances the index within 0.1 units of it. At the end of
 * the list it either stops or wraps to 0, depending on loop. While wpencendido is false, the
 * velocity is zero and the NPC faces up.
 */
using System;

[Serializable]
public class waypointHistoria3 : UnityEngine.MonoBehaviour {
	public UnityEngine.Transform[] waypoint;
	public float speed = 2f;
	public int currentWaypoint;
	public bool loop = true;
	public bool wpencendido = true;
	public UnityEngine.Animator animadorNPC;
	public virtual void Awake() {
		// Slot 0 is replaced by the NPC's own transform, so the array needs at least one element.
		// The NPC is already within 0.1 units of that slot, so the first Update moves the index to
		// 1.
		waypoint[0] = transform;
		animadorNPC.SetBool("VaAbajo",false);
		animadorNPC.SetBool("VaDerecha",false);
		animadorNPC.SetBool("VaIzquierda",false);
		animadorNPC.SetBool("VaArriba",false);
		animadorNPC.SetBool("MiraArriba",false);
	}
	public virtual void Update() {
		// The velocity is rounded before it is compared with speed. With speed 2, a velocity of
		// (2, 0) sets VaDerecha. A diagonal velocity such as (1.4, 1.4) rounds to 1 and matches no
		// case, so the previous flags stay as they were.
		if((UnityEngine.Mathf.Round(rigidbody2D.velocity.x) == speed)) {
			animadorNPC.SetBool("VaIzquierda",false);
			animadorNPC.SetBool("VaAbajo",false);
			animadorNPC.SetBool("VaDerecha",true);
			animadorNPC.SetBool("VaArriba",false);
			animadorNPC.SetBool("MiraArriba",false);
		}
		if((UnityEngine.Mathf.Round(rigidbody2D.velocity.x) == -speed)) {
			animadorNPC.SetBool("VaIzquierda",true);
			animadorNPC.SetBool("VaAbajo",false);
			animadorNPC.SetBool("VaDerecha",false);
			animadorNPC.SetBool("VaArriba",false);
			animadorNPC.SetBool("MiraArriba",false);
		}
		if((UnityEngine.Mathf.Round(rigidbody2D.velocity.y) == speed)) {
			animadorNPC.SetBool("VaIzquierda",false);
			animadorNPC.SetBool("VaAbajo",false);
			animadorNPC.SetBool("VaDerecha",false);
			animadorNPC.SetBool("VaArriba",true);
			animadorNPC.SetBool("MiraArriba",false);
		}
		if((UnityEngine.Mathf.Round(rigidbody2D.velocity.y) == -speed)) {
			animadorNPC.SetBool("VaIzquierda",false);
			animadorNPC.SetBool("VaAbajo",true);
			animadorNPC.SetBool("VaDerecha",false);
			animadorNPC.SetBool("VaArriba",false);
			animadorNPC.SetBool("MiraArriba",false);
		}
		UnityEngine.Vector2 x = default(UnityEngine.Vector2);
		if((wpencendido == true)) {
			if((currentWaypoint < waypoint.Length)) {
				UnityEngine.Vector2 b = ((UnityEngine.Vector2)(waypoint[currentWaypoint].position));
				UnityEngine.Vector2 g = (b - ((UnityEngine.Vector2)(transform.position)));
				// On the frame of arrival, x keeps the current velocity, so the body coasts for
				// one more frame before it turns toward the next waypoint.
				x = (rigidbody2D.velocity);
				if((g.magnitude < 0.1f)) {
					currentWaypoint++;
				}
				else {
					x = ((g.normalized * speed));
				}
			}
			else {
				if(!(loop)) {
					x = (UnityEngine.Vector2.zero);
				}
				else {
					// On the wrap frame, x stays zero, so the NPC pauses for one frame before it
					// heads back to the first waypoint.
					currentWaypoint = 0;
				}
			}
		}
		else {
			// Stopped, facing up: MiraArriba is set and the other direction flags are cleared.
			// Because x is still zero here, the velocity set below halts the body.
			animadorNPC.SetBool("MiraArriba",true);
			animadorNPC.SetBool("VaIzquierda",false);
			animadorNPC.SetBool("VaAbajo",false);
			animadorNPC.SetBool("VaDerecha",false);
			animadorNPC.SetBool("VaArriba",false);
		}
		rigidbody2D.velocity = x;
	}
	public virtual void OnDrawGizmos() {
		UnityEngine.Gizmos.color = UnityEngine.Color.red;
		for(int b = 0; (b < waypoint.Length); b++) {
			UnityEngine.Vector2 g = ((UnityEngine.Vector2)(waypoint[b].position));
			if((b > 0)) {
				UnityEngine.Vector2 x = ((UnityEngine.Vector2)(waypoint[(b - 1)].position));
				UnityEngine.Gizmos.DrawLine(x, g);
			}
		}
	}
}
