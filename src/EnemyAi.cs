using UnityEngine;
using System;

//Enemigo comun (tag "Enemy"): el daño al tocar al player lo resta Vidas leyendo "damage",
//aqui solo se recibe el daño de la espada (y el de repulsion del escudo) y se muere dando exp
[Serializable]
public class EnemyAi : MonoBehaviour
{
	//Scripts usados
	public NivelPersonaje NivelPersonaje;

	//Estadisticas del enemigo
	public string enemy_name; //nombre que muestran EspadaDamage y EscudoDamage
	public int health_points; //puntos de vida actuales
	public int max_health_points; //puntos de vida maximos, para la barra de vida
	public int damage; //daño que le hace al player al tocarlo (lo resta Vidas)

	//Experiencia que suelta al morir
	public float exp_minima;
	public float exp_maxima;

	private bool muerto; //para no dar la experiencia dos veces si dos golpes llegan juntos

	public void Start()
	{
		InvokeRepeating("BuscarScripts", 0, 0);
	}

	public void OnCollisionEnter2D(Collision2D other)
	{
		//La espada le quita su daño, como a los bosses
		if (other.gameObject.tag == "Espada")
		{
			EspadaDamage EspadaDamage = (EspadaDamage)other.gameObject.GetComponent(typeof(EspadaDamage));
			RecibirDamage(EspadaDamage.damage);
		}
		//El escudo le quita su daño de repulsion
		EscudoDamage EscudoDamage = (EscudoDamage)other.gameObject.GetComponent("EscudoDamage");
		if (EscudoDamage) RecibirDamage(EscudoDamage.damage);
	}

	//Si le queda mas vida que el daño se resta, si no se muere
	public void RecibirDamage(int damage_recibido)
	{
		if (health_points > damage_recibido)
		{
			health_points -= damage_recibido;
		}
		else
		{
			health_points = 0;
			Morir();
		}
	}

	//Le damos experiencia al player y destruimos al enemigo
	public void Morir()
	{
		if (muerto) return;
		muerto = true;
		NivelPersonaje.exp_total += Mathf.RoundToInt(UnityEngine.Random.Range(exp_minima, exp_maxima));
		Destroy(gameObject);
	}

	public void BuscarScripts()
	{
		if (!NivelPersonaje) NivelPersonaje = (NivelPersonaje)GameObject.FindGameObjectWithTag("Player").GetComponent("NivelPersonaje");
	}
}
