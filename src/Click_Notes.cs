/*
 * Scores a clicked note. If the object has one of the four note tags and the current scene is one
 * of the four play scenes, it adds 200 to that scene's static score in Maincode, spawns the
 * hit-sound and flame prefabs at the note's position with no rotation, and destroys the note so it
 * can't score again.
 */
using UnityEngine;

[System.Serializable]
public class Click_Notes : MonoBehaviour {
	
	public GameObject Flame;
	public GameObject RightSound;
	public GameObject ErrorSound;
	
	public void OnMouseDown (){

		if (Input.GetMouseButtonDown(0) || 
		    Input.GetMouseButtonDown(1)){

			// Objects with any other tag never score, even if they carry this script.
			if (gameObject.tag == "Blue_Note" || 
		  	    gameObject.tag == "Red_Note"|| 
			    gameObject.tag == "Green_Note"|| 
			    gameObject.tag == "Yellow_Note") {

				// Scenes map to scores: QueSuena and QueSuena2 feed the two rock level scores, and
				// QueSuena3 and QueSuena4 feed the two jazz ones. Any other scene adds nothing and
				// leaves the note in place.
				if (Application.loadedLevelName == "QueSuena") {
							
					Maincode.scoreNivel1 += 200; 
					Instantiate (RightSound, transform.position + new Vector3 (0, 0, 0), Quaternion.Euler (0, 0, 0));				
					Instantiate (Flame, transform.position + new Vector3 (0, 0, 0), Quaternion.Euler (0, 0, 0));
					Destroy (gameObject);
				}

				if (Application.loadedLevelName == "QueSuena2") {
					
					Maincode.scoreNivel2 += 200;		
					Instantiate (RightSound, transform.position + new Vector3 (0, 0, 0), Quaternion.Euler (0, 0, 0));
					Instantiate (Flame, transform.position + new Vector3 (0, 0, 0), Quaternion.Euler (0, 0, 0)); 
					Destroy (gameObject);
				}

				if (Application.loadedLevelName == "QueSuena3") {
					
					Maincode.scoreNivel1Jazz += 200; 
					Instantiate (RightSound, transform.position + new Vector3 (0, 0, 0), Quaternion.Euler (0, 0, 0));				
					Instantiate (Flame, transform.position + new Vector3 (0, 0, 0), Quaternion.Euler (0, 0, 0));
					Destroy (gameObject);
				}

				if (Application.loadedLevelName == "QueSuena4") {
					
					Maincode.scoreNivel2Jazz += 200;		
					Instantiate (RightSound, transform.position + new Vector3 (0, 0, 0), Quaternion.Euler (0, 0, 0));
					Instantiate (Flame, transform.position + new Vector3 (0, 0, 0), Quaternion.Euler (0, 0, 0)); 
					Destroy (gameObject);
				}				
			}
		}
	}
}
