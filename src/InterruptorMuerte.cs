using UnityEngine;

public class InterruptorMuerte : MonoBehaviour 
{
	//---------VARIABLES UnityScript.Lang----------
	public GameObject explosion;
	//---------VARIABLES UnityScript.Lang----------

	//---------STARTS UnityScript.Lang----------
	public virtual void Start()
	{
	
	}
	//---------STARTS UnityScript.Lang----------

	//---------UPDATES UnityScript.Lang----------
	public virtual void Update()
	{
		if (!explosion == true) 
		{
			explosion = GameObject.FindGameObjectWithTag("Explosion");
		}
		else 
		{
			((Animator) GetComponent(typeof(Animator))).enabled = true;
		}
	}
	//---------UPDATES UnityScript.Lang----------

	//---------MAIN UnityScript.Lang----------
	public virtual void Main()
	{
	}
	//---------MAIN UnityScript.Lang----------
}
