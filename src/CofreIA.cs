/*
 * Holds a chest's loot logic. Entering the trigger as "Player" records that player's Mensaje
 * component and position. DarDrop then spawns one random drop prefab at the player, names it in
 * the message, plays the open animation and sound, and latches cofre_cogido so it runs once.
 */
using System;

[Serializable]
public class CofreIA : UnityEngine.MonoBehaviour
{
	public UnityEngine.Animator anim;

	public UnityEngine.AudioSource sound_open;

	public UnityEngine.Transform player_pos;

	public Mensaje Mensaje;

	public UnityEngine.GameObject[] drop;

	public bool puede_coger_cofre;

	public bool abrio_cofre;

	public bool cofre_cogido;

	public CofreIA()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter2D(UnityEngine.Collider2D other)
	{
		if (other.gameObject.tag == "Player")
		{
			// Mensaje and player_pos must be set here before DarDrop runs, since DarDrop reads
			// both.
			this.Mensaje = (Mensaje) other.gameObject.GetComponent("Mensaje");
			this.player_pos = other.gameObject.transform;
			this.puede_coger_cofre = true;
		}
	}

	public virtual void OnTriggerExit2D(UnityEngine.Collider2D other)
	{
		// Clears the flag for any leaving collider, with no tag check.
		this.puede_coger_cofre = false;
	}

	public virtual void DarDrop()
	{
		if (!this.cofre_cogido)
		{
			// The integer Range excludes the upper bound, so three prefabs give an index from 0 to
			// 2. drop needs at least one entry.
			int index = UnityEngine.Random.Range(0, this.drop.Length);
			UnityEngine.Object.Instantiate(this.drop[index], this.player_pos.position, UnityEngine.Quaternion.identity);
			this.Mensaje.mensaje_on = true;
			// Latching here makes later DarDrop calls do nothing; CofreSprite scripts also set
			// this flag to mark a chest already looted.
			this.cofre_cogido = true;
			this.anim.enabled = true;
			this.sound_open.Play();
			this.Mensaje.nombre_objeto = this.drop[index].name;
		}
	}

	public virtual void Main()
	{
	}
}
