/*
 * Plays the attached clip when the scene starts, then, once the clip's length has passed, updates
 * Song3highscore from scoreNivel1Jazz and loads Pregunta3 on either branch.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class level_end3 : MonoBehaviour
{
    //audio
    void  Start (){
        GetComponent<AudioSource>().Play();
        StartCoroutine(sound());
        
    }

    public  IEnumerator  sound (){
        
        yield return new WaitForSeconds(GetComponent<AudioSource>().clip.length);
        
        
        if (Maincode.scoreNivel1Jazz>=Maincode.Song3highscore){
            Maincode.Song3highscore = Maincode.scoreNivel1Jazz;
         
            
            // A tying or beating score at or below zero is stored as 0, e.g. -50 against a high
            // score of -80 leaves 0.
            if (Maincode.Song3highscore <= 0)
                Maincode.Song3highscore = 0;
            
            Application.LoadLevel("Pregunta3");
            
        }
        else{
            
            
            if (Maincode.scoreNivel1Jazz == 0)
                Maincode.scoreNivel1Jazz = 0;
            
            
            Application.LoadLevel("Pregunta3");
            
        }

    }
}
