/*
 * Keeps the player's health and coin count, loads them from PlayerPrefs for whichever save slot
 * flag is set, lowers health when hostile objects hit it, and adds coins on pickups. Update clamps
 * health every frame and switches the guis object on or off, so damage from the collision handlers
 * is only bounded on the next frame. The question trigger runs as a coroutine that clears visible
 * and restores it after a delay, and Update reads that flag to hide the interface.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
[System.Serializable]
public class Vidas : MonoBehaviour
{
	public PreguntasIrrepetibles PreguntasIrrepetibles;
	public bool visible;
	public ScriptCargarJuego ScriptCargarJuego;
	public EnemyAi EnemyAi;
	public Bala Bala;
	public Fireball Fireball;
	public NivelPersonaje NivelPersonaje;
	public GameObject guis;
	public int maxHealth;
	public int curHealth;
	public GUIStyle hb_style;
	public GUIStyle text_style;
	public GUIStyle exp_text_style;
	public Texture2D hb_background;
	public Texture2D hb_front;
	public Texture2D logo_corazon;
	public Texture2D expbar_background;
	public Texture2D expbar_front;
	public Texture2D coin_texture;
	public int numero_de_coins;
	public AudioSource sonido_coin;
	public AudioSource sonido_corazon;
	public GUIStyle stilo_letras;
	public ContadordePreguntas ContadordePreguntas;
	public AudioSource sonido_hit;
	public bool deplete = true;
	public Vidas()
	{
		visible = true;
	}
	public void Start()
	{
		if (!ScriptCargarJuego) ScriptCargarJuego = (ScriptCargarJuego)GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
		if (!guis) guis = GameObject.FindGameObjectWithTag("GUIs");
		// The three slot checks are independent, not else-if, so if several flags are true the
		// last matching slot wins; if none is true, the Inspector values stay.
		if (ScriptCargarJuego.jugandoPartidaSlot1 == true)
		{
			// Health loads only when both keys exist, so a save holding just one of them falls
			// back to 100/100.
			if (PlayerPrefs.HasKey("MaxHealthS1") && PlayerPrefs.HasKey("CurHealthS1"))
			{
				maxHealth = PlayerPrefs.GetInt("MaxHealthS1");
				curHealth = PlayerPrefs.GetInt("CurHealthS1");
			}
			else
			{
				maxHealth = 100;
				curHealth = 100;
			}
			if (PlayerPrefs.HasKey("NumCoinsS1")) numero_de_coins = PlayerPrefs.GetInt("NumCoinsS1"); else numero_de_coins = 0;
		}
		if (ScriptCargarJuego.jugandoPartidaSlot2 == true)
		{
			if (PlayerPrefs.HasKey("MaxHealthS2") && PlayerPrefs.HasKey("CurHealthS2"))
			{
				maxHealth = PlayerPrefs.GetInt("MaxHealthS2");
				curHealth = PlayerPrefs.GetInt("CurHealthS2");
			}
			else
			{
				maxHealth = 100;
				curHealth = 100;
			}
			if (PlayerPrefs.HasKey("NumCoinsS2")) numero_de_coins = PlayerPrefs.GetInt("NumCoinsS2"); else numero_de_coins = 0;
		}
		if (ScriptCargarJuego.jugandoPartidaSlot3 == true)
		{
			if (PlayerPrefs.HasKey("MaxHealthS3") && PlayerPrefs.HasKey("CurHealthS3"))
			{
				maxHealth = PlayerPrefs.GetInt("MaxHealthS3");
				curHealth = PlayerPrefs.GetInt("CurHealthS3");
			}
			else
			{
				maxHealth = 100;
				curHealth = 100;
			}
			if (PlayerPrefs.HasKey("NumCoinsS3")) numero_de_coins = PlayerPrefs.GetInt("NumCoinsS3"); else numero_de_coins = 0;
		}
	}
	public void Update()
	{
		// Keeps health within 0..maxHealth, e.g. 120 with a max of 100 becomes 100, and -15
		// becomes 0.
		if (curHealth <= 0) curHealth = 0;
		if (curHealth >= maxHealth) curHealth = maxHealth;
		// The interface shows only when timeScale is exactly 1, visible is true and this object is
		// tagged Player; in any other case it is hidden every frame.
		if (Time.timeScale==1 && visible == true && this.gameObject.tag == "Player") guis.SetActive(true); else guis.SetActive(false);
	}
	public void OnCollisionEnter2D(Collision2D other)
	{
		if (other.gameObject.tag == "Enemy")
		{
			EnemyAi = (EnemyAi)other.gameObject.GetComponent("EnemyAi");
			// Damage is reduced by 5% of defensa, rounded, with a floor of 1: damage 20 with
			// defensa 100 gives 20 - 5 = 15, and with defensa 500 gives -5, raised to 1.
			var b = Mathf.RoundToInt(EnemyAi.damage - NivelPersonaje.defensa * 0.05f);
			if (b < 1) b = 1;
			curHealth -= b;
			sonido_hit.Play();
		}
		if (other.gameObject.tag == "Proyectil")
		{
			Bala = (Bala)other.gameObject.GetComponent("Bala");
			curHealth -= Bala.damage;
			sonido_hit.Play();
		}
		if (other.gameObject.tag == "Fireball")
		{
			Fireball = (Fireball)other.gameObject.GetComponent("Fireball");
			curHealth -= Fireball.damage;
			sonido_hit.Play();
		}
		if (other.gameObject.tag == "Puas" && this.gameObject.tag == "Player")
		{
			// Spikes cost a fixed 30 health, both on contact here and through the trigger below.
			curHealth -= 30;
			sonido_hit.Play();
		}
	}
	public IEnumerator OnTriggerEnter2D(Collider2D col)
	{
		if (col.gameObject.tag == "PreguntaIrrepetible")
		{
			PreguntasIrrepetibles = (PreguntasIrrepetibles)col.gameObject.GetComponent("PreguntasIrrepetibles");
			// The interface is hidden only while the counter of seen questions is below this
			// question's number, but it is shown again after the wait whether or not it was
			// hidden.
			if (ContadordePreguntas.preguntas_vistas < PreguntasIrrepetibles.numeroPregunta) visible = false;
			yield return new WaitForSeconds(PreguntasIrrepetibles.tiempo_autodestruccion);
			visible = true;
		}
		if (col.gameObject.tag == "Puas" && this.gameObject.tag == "Player")
		{
				curHealth -= 30;
				sonido_hit.Play();
		}
		if (col.gameObject.tag == "Coin")
		{
			numero_de_coins++;
			sonido_coin.Play();
		}
		if (col.gameObject.tag == "Coinx10")
		{
			numero_de_coins += 10;
			sonido_coin.Play();
		}
		if (col.gameObject.tag == "Coinx50")
		{
			numero_de_coins += 50;
			sonido_coin.Play();
		}
		if (col.gameObject.tag == "Coinx100")
		{
			numero_de_coins += 100;
			sonido_coin.Play();
		}
		if (col.gameObject.tag == "Coinx200")
		{
			numero_de_coins += 200;
			sonido_coin.Play();
		}
		if (col.gameObject.tag == "Oasis") deplete = false;
	}
	public void OnTriggerExit2D(Collider2D other)
	{
		// Leaving the Oasis trigger sets deplete back to true, undoing the change made on entry.
		if (other.gameObject.tag == "Oasis") deplete =true;
	}
}
