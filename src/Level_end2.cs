/*
 * Plays this object's clip on start, waits the clip's full length, then updates the second rock
 * level's best score and loads Pregunta2 on both branches.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class Level_end2 : MonoBehaviour {
	
	public void Start (){
		
		GetComponent<AudioSource>().Play ();
		StartCoroutine_Auto (sound ());
	}
	
	public virtual System.Collections.IEnumerator sound (){
		
		yield return new  WaitForSeconds(GetComponent<AudioSource>().clip.length);
		
		// A tie also overwrites the best. For example, a score of 1200 against a best of 800 makes
		// the best 1200, while a score of 500 leaves it at 800.
		if (Maincode.scoreNivel2 >= Maincode.Song2highscore){
			
			Maincode.Song2highscore = Maincode.scoreNivel2;
			
			if (Maincode.Song2highscore <= 0)
				Maincode.Song2highscore = 0;
						
			Application.LoadLevel("Pregunta2");
		}		
		else{
			
			if (Maincode.scoreNivel2 <= 0)
				Maincode.scoreNivel2 = 0;
			
			Application.LoadLevel("Pregunta2");
		}
	}
}
