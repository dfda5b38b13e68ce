/*
 * Counts tiempo down each frame and shows it rounded to whole seconds, switching to "ya!" near
 * zero.
 */
using System;
using UnityEngine;

[Serializable]
public class RelojJuego : MonoBehaviour
{
    public GUIText tiempoText;
    public float tiempo ;
  
    void  Update (){
        tiempo -= Time.deltaTime;
        tiempoText.text = "" + tiempo.ToString("f0");
        
        if (tiempo <= 0.5){
            tiempoText.text = "ya!";
        }
        
        // This check runs after the "ya!" one, so at -1 and below the text ends up empty.
        if (tiempo <= -1){
            tiempoText.text = "";
        }
    }
}
