/*
 * Each GUI pass, writes the first song's stored best score into this object's GUIText.
 */
using UnityEngine;

[System.Serializable]

public class LevelHighScore : MonoBehaviour {
		
	public GUIText text;
		
	public void OnGUI(){
				
		GetComponent<GUIText>().text = "Best Score: " + Maincode.Song1highscore;
	}
}
