/*
 * Starts the second jazz level by playing a click sound, zeroing its score, setting note speed to
 * -5 and loading QueSuena4.
 */
using UnityEngine;

[System.Serializable]
public class Boton_Jazz2 : MonoBehaviour {
	
	public void OnMouseDown (){
		
		GetComponent<AudioSource>().Play ();
		Maincode.scoreNivel2Jazz = 0;
		Note.velocidad = -5;
		Application.LoadLevel("QueSuena4");
	}			
}
