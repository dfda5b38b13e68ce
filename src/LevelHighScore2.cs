/*
 * Each GUI pass, writes the second song's stored best score into this object's GUIText.
 */
using UnityEngine;

[System.Serializable]

public class LevelHighScore2 : MonoBehaviour {
	
	public GUIText text;
	
	public void OnGUI(){
		
		GetComponent<GUIText>().text = "Best Score: " + Maincode.Song2highscore;
	}
}
