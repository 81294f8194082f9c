/*
 * Fades the logo toward opaque white each frame, then loads MenuIntro on a new touch after three
 * seconds, or unconditionally after twelve.
 */
using UnityEngine;
[System.Serializable]
public class RendererIntro : MonoBehaviour {
	public SpriteRenderer logo;
	void Start(){
	}
	void Update(){
		logo.color = Color.Lerp(logo.color,new Color(1,1,1,1),Time.deltaTime/3);
		if(Time.timeSinceLevelLoad > 3){
			foreach (Touch touch in Input.touches){
				if(touch.phase == TouchPhase.Began){
					Application.LoadLevel("MenuIntro");
				}
			}
		}
		if(Time.timeSinceLevelLoad > 12){
			Application.LoadLevel("MenuIntro");
		}
	}
}
