using UnityEngine;

public class DeshabilitarShurikens : MonoBehaviour {

	public GameObject hechicero;
	public GameObject[] shurikens;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(hechicero==null){
			for(int i=0;i<shurikens.Length;i++){
				shurikens[i].SetActive(false);
			}
		}
	}
}
