/*
 * On a left click, plays the attached sound, zeroes Maincode.scoreNivel1Jazz and loads the
 * QueSuena3 scene.
 */
using System;
using UnityEngine;

[Serializable]
public class Play_Again3 : MonoBehaviour
{
    public void OnMouseDown(){
        //audio (efecto sonido)
        
        if (Input.GetMouseButton (0)) {
            GetComponent<AudioSource>().Play();
            Maincode.scoreNivel1Jazz = 0;
            Application.LoadLevel ("QueSuena3");
        }
       
    }

}
