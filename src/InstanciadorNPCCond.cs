/*
 * About 0.1 seconds after Start, spawns drop once at this object's position if the finished
 * chapter is at least cap_necesario; with cap 5, chapters 5 and 6 spawn it and chapter 4 does not.
 */
using System;

[Serializable]
public class InstanciadorNPCCond : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject drop;

	public int cap_necesario;

	public ScriptCargarJuego ScriptCargarJuego;

	public InstanciadorNPCCond()
	{
	}

	public virtual void Start()
	{
		if (!this.ScriptCargarJuego)
		{
			this.ScriptCargarJuego = (ScriptCargarJuego) UnityEngine.GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
		}
		this.Invoke("InstanciarDrop", 0.1f);
	}

	public virtual void InstanciarDrop()
	{
		if (this.ScriptCargarJuego.capitulo_finalizado >= this.cap_necesario)
		{
			UnityEngine.Object.Instantiate(this.drop, this.transform.position, UnityEngine.Quaternion.identity);
		}
	}

	public virtual void Main()
	{
	}
}
