/*
 * Each GUI pass writes "Score: " and Maincode.scoreNivel2Jazz into this object's GUIText.
 */
using System;
using UnityEngine;

[Serializable]
public class Score4 : MonoBehaviour
{
    public GUIText text;
    
    void  OnGUI (){
		GetComponent<GUIText>().text = "Score: " + Maincode.scoreNivel2Jazz;
	}

}
