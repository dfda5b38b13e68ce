/*
 * Each GUI pass shows Maincode.score2 out of 20000 in this object's GUIText.
 */
using System;
using UnityEngine;

[Serializable]
public class Puntaje_Jazz : MonoBehaviour
{
    public GUIText text;
    
    void  OnGUI (){
        GetComponent<GUIText>().text = Maincode.score2 + "/20000";
    }
}
