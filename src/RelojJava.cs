using System;
using UnityEngine;

[Serializable]
public class RelojJava : MonoBehaviour
{
    public GUIText tiempoText;
    public float tiempo ;
   
    void  Update (){
        tiempo -= Time.deltaTime;
        // "f0" rounds to whole seconds, so 0.4 shows as "0" before the scene ends.
        tiempoText.text = "" + tiempo.ToString("f0");
        
        // On timeout only the score of the current question scene is cleared, then the totals are
        // rebuilt from the level scores, as Home_Button does, and play returns to Inicio.
        if (tiempo <= 0 ){
            if(Application.loadedLevelName == "Pregunta")
                Maincode.scoreNivel1 = 0;
            
            if(Application.loadedLevelName == "Pregunta2")
                Maincode.scoreNivel2 = 0;
            
            if(Application.loadedLevelName == "Pregunta3")
                Maincode.scoreNivel1Jazz = 0;
            
            if(Application.loadedLevelName == "Pregunta4")
                Maincode.scoreNivel2Jazz = 0;
            
            Maincode.score = Maincode.scoreNivel1 + Maincode.scoreNivel2;
            Maincode.score2 = Maincode.scoreNivel1Jazz + Maincode.scoreNivel2Jazz;
            Application.LoadLevel("Inicio");
               
        }
    }
}
