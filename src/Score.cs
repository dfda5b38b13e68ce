/*
 * Each GUI pass writes "Score: " and Maincode.scoreNivel1 into this object's GUIText.
 */
using System;
using UnityEngine;

[Serializable]
public class Score : MonoBehaviour
{
    public GUIText text;
    
    void  OnGUI (){
		GetComponent<GUIText>().text = "Score: " + Maincode.scoreNivel1;
	}

}
