/*
 * On a left click, plays the attached sound, zeroes Maincode.scoreNivel2Jazz and loads the
 * QueSuena4 scene.
 */
using System;
using UnityEngine;

[Serializable]
public class Play_Again4 : MonoBehaviour
{
    public void OnMouseDown(){
        //audio (efecto sonido)
        
        if (Input.GetMouseButton (0)) {
            GetComponent<AudioSource>().Play();
            Maincode.scoreNivel2Jazz = 0;
            Application.LoadLevel ("QueSuena4");
        }
      
    }

}
