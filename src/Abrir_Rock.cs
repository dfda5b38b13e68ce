/*
 * On click, plays this object's audio source and loads the Rock scene.
 */
using UnityEngine;

[System.Serializable]
public class Abrir_Rock : MonoBehaviour {

	public void OnMouseDown (){

		GetComponent<AudioSource>().Play ();
		Application.LoadLevel("Rock");
	}			
}
