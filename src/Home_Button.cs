/*
 * While the left button is held, plays its sound, sums both rock level scores into score and both
 * jazz scores into score2, then loads Inicio.
 */
using UnityEngine;

[System.Serializable]
public class Home_Button : MonoBehaviour {
	
	public void OnMouseDown (){
		
		if (Input.GetMouseButton(0)){
			
			GetComponent<AudioSource>().Play ();		
			Maincode.score = Maincode.scoreNivel1 + Maincode.scoreNivel2;
			Maincode.score2 = Maincode.scoreNivel1Jazz + Maincode.scoreNivel2Jazz;
			Application.LoadLevel("Inicio");
		}			
	}
}
