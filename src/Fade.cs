/*
 * Keeps this object at z = -2 and destroys it after 39 frames, because timer rises by one each
 * Update from 1 until it reaches 40. Its lifetime therefore depends on frame rate.
 */
using UnityEngine;

[System.Serializable]
public class Fade : MonoBehaviour {
	
	public  float timer = 1;
	
	public void Update (){
	
	Vector3 position = transform.position;
	position.z = -2;
	transform.position = position;
	timer += 1;
		
		if(timer >= 40) 
			Destroy(gameObject);
	}
}
