using UnityEngine;
using System;

//Bola de fuego (tag "Fireball"): Vidas le resta su daño al player. Se mueve y desaparece como una Bala
[Serializable]
public class Fireball : Bala
{
}
