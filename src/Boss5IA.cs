using UnityEngine;

public class Boss5IA : MonoBehaviour {
	
	public GameObject player;
	
	//Scripts usados
	public NivelPersonaje NivelPersonaje;
	public ScriptCargarJuego ScriptCargarJuego;
	
	//Variables del boss
	public int health_points;
	public Transform[] puntos_respawn;	
	
	//Efecto de matado
	public GameObject explosion;
	public int exp_minima;
	public int exp_maxima;
	public GameObject drop;
	
	// Use this for initialization
	public void Start () {
		
		//Checkeamos por Yusuke
		InvokeRepeating("Check4player",1f,1f);
		transform.position = puntos_respawn[Mathf.RoundToInt(Random.Range(0,puntos_respawn.Length))].position;
	}
	
	// Update is called once per frame
	public void Update () {
		//Arreglamos si el player salta el cutscene
		if(ScriptCargarJuego){
			ScriptCargarJuego.entrandoBoss5=false;
		}


		
	}
	
	// Funcion de morir
	public void OnCollisionEnter2D(Collision2D other){
		if(other.gameObject.tag=="Espada"){
			EspadaDamage EspadaDamage =(EspadaDamage)other.gameObject.GetComponent(typeof(EspadaDamage));
			if(health_points>EspadaDamage.damage){
				health_points-=EspadaDamage.damage;
				transform.position = puntos_respawn[Mathf.RoundToInt(Random.Range(0,puntos_respawn.Length))].position;
			}else{
				Morir();
			}
		}
	}
	
	//Aca hacemos el metodo para morir
	public void Morir (){
		//Hacemos la explosion
		
		Instantiate(explosion,transform.position,Quaternion.identity);
		//Le damos experiencia al player
		NivelPersonaje.exp_total=NivelPersonaje.exp_total+Mathf.RoundToInt(Random.Range(exp_minima,exp_maxima));
		//Hacemos la spawn del drop
		Instantiate(drop,transform.position,Quaternion.identity);
		
		Destroy(this.gameObject);
	}
	
	//Buscar la referencia de scripts cuando se spawnea
	public void Check4player () {
		if(!player){
			player=GameObject.FindGameObjectWithTag("Player");
		}
		if(!NivelPersonaje){
			NivelPersonaje=(NivelPersonaje)player.GetComponent("NivelPersonaje");
		}
		if(!ScriptCargarJuego){
			ScriptCargarJuego=(ScriptCargarJuego)GameObject.FindGameObjectWithTag("SaveLoadGame").GetComponent("ScriptCargarJuego");
		}


	}
}
