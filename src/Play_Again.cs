/*
 * On a left click, plays the attached sound, zeroes Maincode.scoreNivel1 and loads the QueSuena
 * scene.
 */
using System;
using UnityEngine;

[Serializable]
public class Play_Again : MonoBehaviour
{
    public void OnMouseDown(){
        //audio (efecto sonido)
        
        if (Input.GetMouseButton (0)) {
            GetComponent<AudioSource>().Play();
            Maincode.scoreNivel1 = 0;
            Application.LoadLevel ("QueSuena");
        }
      
    }

}
