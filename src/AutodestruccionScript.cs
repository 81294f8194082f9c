using UnityEngine;

[System.Serializable]
public class AutodestruccionScript : MonoBehaviour {
	public int tiempo_desaparecer;

	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
		Destroy(gameObject, tiempo_desaparecer);
	}
}
