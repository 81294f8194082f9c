using UnityEngine;
using System;

//Item que se recoge (tag "Item"): TestBag lee su numero de identificacion y si se apila
[Serializable]
public class TestItem : MonoBehaviour
{
	public int numID; //identificador del item (1001, 1002, ...)
	public bool item_stackable; //true si se suma en la misma casilla de la bolsa
}
