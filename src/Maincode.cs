/*
 * Holds the shared static running scores and per-song best scores that the other scripts read and
 * write. Being static, they keep their values across scene loads.
 */
using UnityEngine;

[System.Serializable]
public class Maincode : MonoBehaviour {
		
	public static int score;
	public static int score2;
	public static int scoreNivel1;
	public static int scoreNivel2;
	public static int scoreNivel1Jazz;
	public static int scoreNivel2Jazz;
	public static int Song1highscore;
	public static int Song2highscore;
	public static int Song3highscore;
	public static int Song4highscore;
	
	/// <summary>
	/// Clamps each running score at zero every frame while an instance is active. The four song
	/// best scores are not clamped here.
	/// </summary>
	public void Update (){
		
		if (score < 0)
			score = 0;
		
		if (score2 < 0)
			score2 = 0;	
		
		if (scoreNivel1 < 0)
			scoreNivel1 = 0;
		
		if (scoreNivel2 < 0)
			scoreNivel2 = 0;
		
		if (scoreNivel2Jazz < 0)
			scoreNivel2Jazz = 0;
		
		if (scoreNivel1Jazz < 0)
			scoreNivel1Jazz = 0;
	}
}
