using UnityEngine;
using System;

//Puerta cerrada con llave (tag "PuertaCerrada"): TestInventario da uso_key al usar la llave
//del jefe junto a ella, y entonces la puerta se abre: desaparece, y con ella su bloqueo y
//el mensaje de "La puerta está cerrada..."
[Serializable]
public class PuertaCerrada : MonoBehaviour
{
	public bool uso_key; //true cuando se uso la llave en esta puerta

	public void Update()
	{
		if (uso_key) Destroy(gameObject);
	}
}
