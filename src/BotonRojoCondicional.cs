/*
 * Works as a held pressure plate: while a collider stays in the trigger, the listed objects are
 * inactive and the animator's "Pressed" flag is set. On exit both are reversed.
 */
using System;

[Serializable]
public class BotonRojoCondicional : UnityEngine.MonoBehaviour
{
	public UnityEngine.Animator animador;

	public UnityEngine.GameObject[] objeto_a_destruir;

	public BotonRojoCondicional()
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
		// With an empty objeto_a_destruir the loop body never runs, so the animator is neither
		// enabled nor flagged.
		for (int index = 0; index < this.objeto_a_destruir.Length; index++)
		{
			if (other.gameObject)
			{
				this.animador.enabled = true;
				this.animador.SetBool("Pressed", true);
				this.objeto_a_destruir[index].SetActive(false);
			}
		}
	}

	/// <summary>
	/// Exit clears "Pressed" but leaves the animator enabled, and reactivates every listed object
	/// for any leaving collider.
	/// </summary>
	public virtual void OnTriggerExit2D(UnityEngine.Collider2D other)
	{
		for (int index = 0; index < this.objeto_a_destruir.Length; index++)
		{
			if (other.gameObject)
			{
				this.animador.SetBool("Pressed", false);
				this.objeto_a_destruir[index].SetActive(true);
			}
		}
	}

	public virtual void Main()
	{
	}
}
