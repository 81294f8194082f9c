/*
 * Walks the mayor through a chain of waypoint transforms once comienzo_conversa is set. It also
 * updates his animator from his rounded velocity and from the waypoint index reached by Yusuke's
 * script.
 */
using System;
using UnityEngine;

[Serializable]
public class waypointAlcalde : MonoBehaviour
{
    public Transform[] waypoint;

    public float speed;

    public int currentWaypoint;

    public bool loop;

    public Animator animadorNPC;

    public bool comienzo_conversa;

    public GameObject yusuke;

    public waypointYusukeH1 waypointYusukeH1;

    public waypointAlcalde()
    {
        this.speed = 2;
        this.loop = true;
    }

    public virtual void Awake()
    {
        // Slot 0 becomes the mayor's own transform, so his path starts where he stands. Its
        // distance is under 0.1 when movement starts, so index 0 is passed at once. The array must
        // hold at least one element.
        this.waypoint[0] = this.transform;
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // Velocity is rounded before it is compared with speed, so only near-full movement up or
        // left sets these flags.
        if (Mathf.Round(this.rigidbody2D.velocity.y) == this.speed)
            this.animadorNPC.SetBool("VaArriba", true);
        if (Mathf.Round(this.rigidbody2D.velocity.x) == -this.speed)
        {
            this.animadorNPC.SetBool("VaIzquierda", true);
            this.animadorNPC.SetBool("VaArriba", false);
        }
        else
        {
            this.animadorNPC.SetBool("VaIzquierda", false);
        }
        // Facing follows Yusuke's current waypoint index: index 2 turns the mayor right and index
        // 3 turns him down.
        if (this.waypointYusukeH1.currentWaypoint == 2)
        {
            this.animadorNPC.SetBool("MiraDerecha", true);
            this.animadorNPC.SetBool("MiraArriba", false);
        }
        if (this.waypointYusukeH1.currentWaypoint == 3)
        {
            this.animadorNPC.SetBool("MiraDerecha", false);
            this.animadorNPC.SetBool("MiraAbajo", true);
        }
        if (this.comienzo_conversa == true)
        {
            Vector2 velocity = default(Vector2);
            if (this.currentWaypoint < this.waypoint.Length)
            {
                Vector2 target = this.waypoint[this.currentWaypoint].position;
                Vector2 moveDirection = target - (Vector2)this.transform.position;
                velocity = this.rigidbody2D.velocity;
                // Within 0.1 units of the target the index advances and the current velocity is
                // kept for that frame. Otherwise he heads straight at the target at speed.
                if (moveDirection.magnitude >= 0.1f)
                    velocity = moveDirection.normalized * this.speed;
                else
                    this.currentWaypoint++;
            }
            else if (this.loop)
                this.currentWaypoint = 0;
            else
                velocity = Vector2.zero;
            this.rigidbody2D.velocity = velocity;
        }
    }

    public virtual void OnDrawGizmos()
    {
        Gizmos.color = Color.red;
        // Draws the path in the editor as red lines between consecutive waypoints.
        for (int i_1 = 0; i_1 < this.waypoint.Length; ++i_1)
        {
            Vector2 pos_waypoint = this.waypoint[i_1].position;
            if (i_1 > 0)
            {
                Vector2 prev = this.waypoint[i_1 - 1].position;
                Gizmos.DrawLine(prev, pos_waypoint);
            }
        }
    }
}
