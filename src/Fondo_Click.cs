/*
 * Applies a penalty when the left button clicks this object: 100 is taken from the current play
 * scene's score.
 */
using UnityEngine;

[System.Serializable]
public class Fondo_Click : MonoBehaviour {
	
	public void OnMouseDown (){
		
		// Each score is clamped at zero right away. For example, 50 drops to -50 and is then reset
		// to 0. Scenes other than the four play scenes lose nothing.
		if (Input.GetMouseButtonDown(0)){
			
			if (Application.loadedLevelName == "QueSuena"){
				
				Maincode.scoreNivel1 -= 100;
				
				if (Maincode.scoreNivel1 < 0)
					Maincode.scoreNivel1 = 0;
			}
			
			if (Application.loadedLevelName == "QueSuena2"){
				
				Maincode.scoreNivel2 -= 100;
				
				if (Maincode.scoreNivel2 < 0)
					Maincode.scoreNivel2 = 0;
			}
			
			if (Application.loadedLevelName == "QueSuena3"){
				
				Maincode.scoreNivel1Jazz -= 100;
				
				if (Maincode.scoreNivel1Jazz < 0)
					Maincode.scoreNivel1Jazz = 0;
			}
			
			if (Application.loadedLevelName == "QueSuena4"){
				
				Maincode.scoreNivel2Jazz -= 100;
				
				if (Maincode.scoreNivel2Jazz < 0)
					Maincode.scoreNivel2Jazz = 0;
			}
		}		
	}
}
