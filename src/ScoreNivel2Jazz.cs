/*
 * Each GUI pass shows the bare Maincode.scoreNivel2Jazz value in this object's GUIText.
 */
using System;
using UnityEngine;

[Serializable]
public class ScoreNivel2Jazz : MonoBehaviour
{
    public GUIText text;
    
    void  OnGUI (){
		GetComponent<GUIText>().text = Maincode.scoreNivel2Jazz + "";
	}

}
