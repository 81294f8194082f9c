/*
 * Moves Drawde along his waypoints once huida is set and drives his walk-right animation from his
 * speed. When his waypoint index reaches 3 it loads the LoadingRoom scene and marks his duel as
 * finished.
 */
using System;
using UnityEngine;

[Serializable]
public class waypointDrawde : MonoBehaviour
{
    public Transform[] waypoint;

    public float speed;

    public int currentWaypoint;

    public bool loop;

    public Animator animadorNPC;

    public bool huida;

    public ScriptCargarJuego ScriptCargarJuego;

    public waypointDrawde()
    {
        this.speed = 2;
        this.loop = true;
    }

    public virtual void Awake()
    {
        // Slot 0 becomes Drawde's own transform, so it is passed immediately once movement starts.
        this.waypoint[0] = this.transform;
        this.animadorNPC.SetBool("VaDerecha", false);
        if (!this.ScriptCargarJuego)
            this.ScriptCargarJuego = (ScriptCargarJuego)GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // Cleared on every frame while this script runs.
        if (this.ScriptCargarJuego)
            this.ScriptCargarJuego.historiaCapitulo1 = false;
        // The rounded x velocity must equal speed (2 by default) for the walk-right flag to be
        // set.
        if (Mathf.Round(this.rigidbody2D.velocity.x) == this.speed)
            this.animadorNPC.SetBool("VaDerecha", true);
        else
            this.animadorNPC.SetBool("VaDerecha", false);
        if (this.huida == true)
        {
            Vector2 velocity = default(Vector2);
            if (this.currentWaypoint < this.waypoint.Length)
            {
                Vector2 target = this.waypoint[this.currentWaypoint].position;
                Vector2 moveDirection = target - (Vector2)this.transform.position;
                velocity = this.rigidbody2D.velocity;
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
        // The index becomes 3 in the frame Drawde arrives within 0.1 units of waypoint 2, so that
        // arrival triggers the scene change and the duel flag.
        if (this.currentWaypoint == 3)
        {
            Application.LoadLevel("LoadingRoom");
            this.ScriptCargarJuego.final_duelo_drawde = true;
        }
    }

    public virtual void OnDrawGizmos()
    {
        // Draws the path in red in the editor, linking each waypoint to the one before it.
        Gizmos.color = Color.red;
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
