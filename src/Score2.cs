/*
 * Each GUI pass writes "Score: " and Maincode.scoreNivel2 into this object's GUIText.
 */
using System;
using UnityEngine;

[Serializable]
public class Score2 : MonoBehaviour
{
    public GUIText text;
    
    void  OnGUI (){
		GetComponent<GUIText>().text = "Score: "+ Maincode.scoreNivel2;
	}

}
