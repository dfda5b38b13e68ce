/*
 * Each GUI pass, writes the third song's stored best score into this object's GUIText.
 */
using UnityEngine;

[System.Serializable]

public class LevelHighScore3 : MonoBehaviour {
	
	public GUIText text;
	
	public void OnGUI(){
		
		GetComponent<GUIText>().text = "Best Score: " + Maincode.Song3highscore;
	}
}
