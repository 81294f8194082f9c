using UnityEngine;
using System;

//Bola de fuego (tag "Fireball"): Vidas le resta su daño al player.
//Avanza sola hacia su derecha y desaparece al chocar o al pasar su tiempo de vida
[Serializable]
public class Fireball : MonoBehaviour
{
	public int damage; //daño que hace al chocar
	public float velocidad; //unidades por segundo
	public float tiempo_vida; //segundos hasta destruirse (0 = no se destruye sola)

	public void Start()
	{
		if (tiempo_vida > 0) Destroy(gameObject, tiempo_vida);
	}

	public void Update()
	{
		transform.Translate(Vector3.right * velocidad * Time.deltaTime);
	}

	//Con un poco de retraso, para que el que recibe el golpe aun pueda leer el daño
	public void OnCollisionEnter2D(Collision2D other)
	{
		Destroy(gameObject, 0.1f);
	}
}
