/*
 * Each GUI pass, writes the fourth song's stored best score into this object's GUIText.
 */
using UnityEngine;

[System.Serializable]

public class LevelHighScore4 : MonoBehaviour {
	
	public GUIText text;
	
	public void OnGUI(){
		
		GetComponent<GUIText>().text = "Best Score: " + Maincode.Song4highscore;
	}
}
