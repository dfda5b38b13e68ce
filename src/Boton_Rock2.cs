/*
 * Starts the second rock level by zeroing its score and loading QueSuena2 with note speed -10,
 * twice what the other three levels use.
 */
using UnityEngine;

[System.Serializable]
public class Boton_Rock2 : MonoBehaviour {
	
	public void OnMouseDown (){
		
		GetComponent<AudioSource>().Play ();
		Maincode.scoreNivel2 = 0;
		Note.velocidad = -10;
		Application.LoadLevel("QueSuena2");
	}			
}
