/*
 * Moves the note along its own y axis at velocidad units per second, with z held at 0. The level
 * buttons set this static speed before loading a level, so it applies to every note.
 */
using UnityEngine;

[System.Serializable]
public class Note : MonoBehaviour {
	
	public static  int velocidad = -5;
	
	public void Update (){
		
		Vector3 position = transform.position;
		position.z = 0;
		transform.position = position;
		transform.Translate (new Vector3(0,velocidad,0) * Time.deltaTime);

	}	
}
