/*
 * On a left click, plays the attached sound, zeroes Maincode.scoreNivel2 and loads the QueSuena2
 * scene.
 */
using System;
using UnityEngine;

[Serializable]
public class Play_Again2 : MonoBehaviour
{
    public void OnMouseDown(){
        //audio (efecto sonido)
        
        if (Input.GetMouseButton (0)) {
            GetComponent<AudioSource>().Play();
            Maincode.scoreNivel2 = 0;
            Application.LoadLevel ("QueSuena2");
        }
      
    }

}
