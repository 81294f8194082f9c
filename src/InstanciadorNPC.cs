/*
 * Switches between two NPC sets by story progress. BuscarScripts fetches the loader tagged
 * "SaveLoadGame". Until it is found Update does nothing; after that, each frame shows npcs_inicio
 * before chapter 17 and npcs_final at exactly chapter 17.
 */
using System;

[Serializable]
public class InstanciadorNPC : UnityEngine.MonoBehaviour
{
	public ScriptCargarJuego ScriptCargarJuego;

	public UnityEngine.GameObject[] npcs_inicio;

	public UnityEngine.GameObject[] npcs_final;

	public InstanciadorNPC()
	{
	}

	public virtual void Start()
	{
		this.InvokeRepeating("BuscarScripts", 0f, 0f);
	}

	public virtual void Update()
	{
		if (this.ScriptCargarJuego)
		{
			// Chapters 0 to 16 show the starting set and hide the final one.
			if (this.ScriptCargarJuego.capitulo_finalizado < 17)
			{
				for (int index = 0; index < this.npcs_inicio.Length; index++)
				{
					this.npcs_inicio[index].SetActive(true);
				}
				for (int index = 0; index < this.npcs_final.Length; index++)
				{
					this.npcs_final[index].SetActive(false);
				}
			}
			// Above 17 neither branch runs, so both sets keep whatever active state they last had.
			if (this.ScriptCargarJuego.capitulo_finalizado == 17)
			{
				for (int index = 0; index < this.npcs_inicio.Length; index++)
				{
					this.npcs_inicio[index].SetActive(false);
				}
				for (int index = 0; index < this.npcs_final.Length; index++)
				{
					this.npcs_final[index].SetActive(true);
				}
			}
		}
	}

	public virtual void BuscarScripts()
	{
		if (!this.ScriptCargarJuego)
		{
			this.ScriptCargarJuego = (ScriptCargarJuego) UnityEngine.GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
		}
	}

	public virtual void Main()
	{
	}
}
