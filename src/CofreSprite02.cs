/*
 * Keeps chest 02's looted state per save slot in PlayerPrefs. Start finds the loader tagged
 * "SaveLoadGame" when it is missing, then for each active slot holding the "Cofre02_LootedS" key
 * shows the opened sprite and marks the linked CofreIA taken. After that, Update writes the active
 * slot's key every frame while CofreIA reports the chest as taken.
 */
using System;

[Serializable]
public class CofreSprite02 : UnityEngine.MonoBehaviour
{
	public ScriptCargarJuego ScriptCargarJuego;

	public CofreIA CofreIA;

	public UnityEngine.Sprite sprite_final;

	public UnityEngine.SpriteRenderer sprite;

	public bool cofre_cogido;

	public CofreSprite02()
	{
	}

	public virtual void Start()
	{
		// The lookup needs an object tagged "SaveLoadGame" with a ScriptCargarJuego component.
		if (!this.ScriptCargarJuego)
		{
			this.ScriptCargarJuego = (ScriptCargarJuego) UnityEngine.GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
		}
		// Only whether the key exists counts, not its value, and this sprite swap happens only in
		// Start.
		if (this.ScriptCargarJuego.jugandoPartidaSlot1 == true && UnityEngine.PlayerPrefs.HasKey("Cofre02_LootedS1"))
		{
			this.sprite.sprite = this.sprite_final;
			this.CofreIA.cofre_cogido = true;
		}
		if (this.ScriptCargarJuego.jugandoPartidaSlot2 == true && UnityEngine.PlayerPrefs.HasKey("Cofre02_LootedS2"))
		{
			this.sprite.sprite = this.sprite_final;
			this.CofreIA.cofre_cogido = true;
		}
		if (this.ScriptCargarJuego.jugandoPartidaSlot3 == true && UnityEngine.PlayerPrefs.HasKey("Cofre02_LootedS3"))
		{
			this.sprite.sprite = this.sprite_final;
			this.CofreIA.cofre_cogido = true;
		}
	}

	public virtual void Update()
	{
		// After a restored chest this is already true, so the key gets rewritten.
		if (this.CofreIA.cofre_cogido == true)
		{
			if (this.ScriptCargarJuego.jugandoPartidaSlot1 == true)
			{
				// Each slot flag that is true writes its own numbered key.
				UnityEngine.PlayerPrefs.SetInt("Cofre02_LootedS1", 1);
				this.cofre_cogido = true;
			}
			if (this.ScriptCargarJuego.jugandoPartidaSlot2 == true)
			{
				UnityEngine.PlayerPrefs.SetInt("Cofre02_LootedS2", 1);
				this.cofre_cogido = true;
			}
			if (this.ScriptCargarJuego.jugandoPartidaSlot3 == true)
			{
				UnityEngine.PlayerPrefs.SetInt("Cofre02_LootedS3", 1);
				this.cofre_cogido = true;
			}
		}
	}

	public virtual void Main()
	{
	}
}
