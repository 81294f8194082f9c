/*
 * Removes its own object after a set delay, or 0.1 seconds after an object tagged "Player" enters
 * its 2D trigger.
 */
using System;

[Serializable]
public class AutoDestructionItem : UnityEngine.MonoBehaviour
{
	public float time_autodestruction;

	public AutoDestructionItem()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// The call repeats every frame, each time scheduling destruction time_autodestruction
		// seconds later.
		UnityEngine.Object.Destroy(this.gameObject, this.time_autodestruction);
	}

	public virtual void OnTriggerEnter2D(UnityEngine.Collider2D other)
	{
		if (other.gameObject.tag == "Player")
		{
			UnityEngine.Object.Destroy(this.gameObject, 0.1f);
		}
	}

	public virtual void Main()
	{
	}
}
