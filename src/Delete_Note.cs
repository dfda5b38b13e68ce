/*
 * Pins this object to a fixed position and rotation every frame and destroys any object tagged
 * Note that collides with it.
 */
using UnityEngine;

[System.Serializable]
public class Delete_Note : MonoBehaviour {
	
	public void Update (){
		
		// Each axis is written back in turn, so after Update the object sits at the fixed x and y
		// with z = 0, whatever moved it during the frame.
		Vector3 position = transform.position;
		position.x = -0.06792158f; 
		transform.position = position;
		position = transform.position;
		position.y = -5.977774f;
		transform.position = position;
		position = transform.position;
		position.z = 0f;
		transform.position = position;
		Quaternion rotation = transform.rotation;
		rotation.x = 0;
		transform.rotation = rotation;
		rotation = transform.rotation;
		rotation.y = 0;
		transform.rotation = rotation;
		rotation = transform.rotation;
		rotation.z =  0;
		transform.rotation = rotation;
	}
	
	public void OnCollisionEnter2D (Collision2D other){

		if (other.gameObject.tag == "Note"){
			
			Destroy(other.gameObject);
		}	
	}		
}
