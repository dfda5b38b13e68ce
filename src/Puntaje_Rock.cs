/*
 * Each GUI pass, shows the combined rock score out of 15000 on this object's GUIText.
 */
using UnityEngine;

[System.Serializable]
public class Puntaje_Rock : MonoBehaviour {
	
	public GUIText text;
	
	public void OnGUI (){
		
		GetComponent<GUIText>().text = Maincode.score + "/15000";
	}
}
