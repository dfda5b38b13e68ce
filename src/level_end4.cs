/*
 * Plays the attached clip when the scene starts, then, once the clip's length has passed, updates
 * Song4highscore from scoreNivel2Jazz and loads Pregunta4 on either branch.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class level_end4 : MonoBehaviour
{
    //audio
    void  Start (){
        GetComponent<AudioSource>().Play();
        StartCoroutine(sound());   
    }
   
    public  IEnumerator  sound (){
        
        yield return new WaitForSeconds(GetComponent<AudioSource>().clip.length);
        if (Maincode.scoreNivel2Jazz>=Maincode.Song4highscore){
            Maincode.Song4highscore = Maincode.scoreNivel2Jazz;
         
            
            // A tying or beating score at or below zero is stored as 0, e.g. -50 against a high
            // score of -80 leaves 0.
            if (Maincode.Song4highscore <= 0)
                Maincode.Song4highscore = 0;
            
            Application.LoadLevel("Pregunta4");
            
        }
        else{
            
            
            if (Maincode.scoreNivel2Jazz == 0)
                Maincode.scoreNivel2Jazz = 0;
            
            
            Application.LoadLevel("Pregunta4");
            
        }
    }

}
