/*
 * On left click, toggles the game's time scale between 0 (paused) and 1. This only happens when
 * the object is named Pausa, and paused tracks the current state.
 */
using UnityEngine;

[System.Serializable]
public class Pausa : MonoBehaviour {
	
	public bool paused = false;
	public GameObject objeto;
	
	public void OnMouseDown (){
		
		if (Input.GetMouseButton(0)) {
			
			if (gameObject.name == "Pausa" && 
		    	paused == false) {
			
				paused = true;		
				Time.timeScale = 0;
			}
			
			else if (gameObject.name == "Pausa" && 
			         paused == true){
	
				paused = false;		
				Time.timeScale = 1;
			}		
		}
	}
}
