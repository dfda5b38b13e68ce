/*
 * On click, plays this object's audio source and loads the Jazz scene.
 */
using UnityEngine;

[System.Serializable]
public class Abrir_Jazz : MonoBehaviour {

	public void OnMouseDown (){

		GetComponent<AudioSource>().Play ();
		Application.LoadLevel("Jazz");
	}			
}
