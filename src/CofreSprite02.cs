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
		bool boolean = true;
		if (!this.ScriptCargarJuego)
		{
			this.ScriptCargarJuego = (ScriptCargarJuego) UnityEngine.GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
		}
		if (this.ScriptCargarJuego.jugandoPartidaSlot1 == boolean && UnityEngine.PlayerPrefs.HasKey("Cofre02_LootedS1"))
		{
			this.sprite.sprite = this.sprite_final;
			this.CofreIA.cofre_cogido = true;
		}
		if (this.ScriptCargarJuego.jugandoPartidaSlot2 == boolean && UnityEngine.PlayerPrefs.HasKey("Cofre02_LootedS2"))
		{
			this.sprite.sprite = this.sprite_final;
			this.CofreIA.cofre_cogido = true;
		}
		if (this.ScriptCargarJuego.jugandoPartidaSlot3 == boolean && UnityEngine.PlayerPrefs.HasKey("Cofre02_LootedS3"))
		{
			this.sprite.sprite = this.sprite_final;
			this.CofreIA.cofre_cogido = true;
		}
	}

	public virtual void Update()
	{
		bool boolean = true;
		if (this.CofreIA.cofre_cogido == boolean)
		{
			if (this.ScriptCargarJuego.jugandoPartidaSlot1 == boolean)
			{
				UnityEngine.PlayerPrefs.SetInt("Cofre02_LootedS1", 1);
				this.cofre_cogido = true;
			}
			if (this.ScriptCargarJuego.jugandoPartidaSlot2 == boolean)
			{
				UnityEngine.PlayerPrefs.SetInt("Cofre02_LootedS2", 1);
				this.cofre_cogido = true;
			}
			if (this.ScriptCargarJuego.jugandoPartidaSlot3 == boolean)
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
