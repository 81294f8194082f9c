/*
 * Tints the player sprite red on contact with Enemy or Puas colliders and restores it after
 * delay_time seconds.
 */
using UnityEngine;

[System.Serializable]
public class DamageChangeColor : MonoBehaviour 
{
	public SpriteRenderer sprite_player;
	public float delay_time;
	private float hit_time;
	
	void Start () 
	{
	
	}
	
	
	void Update () 
	{	if (sprite_player.color.g == 0 ) {
			if (sprite_player.color.b == 0 ) {
				if (Time.time <= hit_time) {
				}else{
					int qValue = 255;
					Color new_color = sprite_player.color;
					new_color.g = qValue;
					sprite_player.color = new_color;
					
					int qValue2 = 255;
					Color new_color2 = sprite_player.color;
					new_color2.b = qValue2;
					sprite_player.color = new_color2;
				}
			}
		}
	}
	
	
	void OnCollisionEnter2D (Collision2D hit)
	{
	if (hit.gameObject.tag == "Enemy" || hit.gameObject.tag == "Puas") {
			int qValue = 0;
			Color new_color = sprite_player.color;
			new_color.g = qValue;
			sprite_player.color = new_color;
			
			int qValue2 = 0;
			Color new_color2 = sprite_player.color;
			new_color2.b = qValue2;
			sprite_player.color = new_color2;
			
			// For example, a hit at 10 s with delay_time 0.5 keeps the tint until after 10.5 s.
			hit_time = Time.time + delay_time;
		
		}
		
	}
	
}
