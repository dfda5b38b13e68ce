/*
 * Spawns a fixed, hand-timed sequence of four colored prefabs in four lanes and raises the static
 * Note.velocidad in steps. Awake starts SongStart, and each section ends by starting the next:
 * SongStart, Song1, Song3, Song4, then SongEnd. Only one section runs at a time, and the sections
 * share nothing but this object's position and Note.velocidad. Each spawn is placed relative to
 * where the object is at that moment, and the whole chain lasts about 34.7 seconds of scaled time
 * before Note.velocidad reaches -10.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class SongSequencer : MonoBehaviour {
	public float seconds= 1;
	/// <summary>
	/// Prefabs for the four lanes, 1.2 apart, all at y offset 3.846249 with no rotation: Red at x
	/// offset -1.8, Blue at -0.6, Green at 0.6 and Yellow at 1.8. An unassigned prefab makes
	/// Instantiate throw, which ends the running coroutine and every section after it.
	/// </summary>
	public GameObject Redobject;
	public GameObject Blueobject;
	public GameObject Greenobject;
	public GameObject Yellowobject;
	public int whatpart;
	/// <summary>
	/// Awake runs once when the object loads, so the sequence starts with no other call;
	/// deactivating or destroying the GameObject stops the running coroutine and with it the rest
	/// of the chain.
	/// </summary>
	public void  Awake (){
			StartCoroutine(SongStart());
			
	}
	/// <summary>
	/// Intro section, 7.5 seconds long: a 5-second silent wait, then one note per lane from left to
	/// right, with the Yellow and Blue notes spawned in the same frame.
	/// </summary>
	public IEnumerator SongStart ()
	{
		// Set before the first wait, so the value is already in place before any note of this
		// section exists.
		Note.velocidad = -6;
		// WaitForSeconds follows scaled time, so a Time.timeScale of zero holds the sequence at
		// this wait.
		yield return new WaitForSeconds (5);
		Instantiate(Redobject,this.transform.position + new Vector3(-1.8f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.7f);
		Instantiate(Blueobject,this.transform.position + new Vector3(-0.6f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.4f);
		Instantiate(Greenobject,this.transform.position + new Vector3(0.6f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.7f);
		Instantiate(Yellowobject,this.transform.position + new Vector3(1.8f,3.846249f,0),Quaternion.Euler(0,0,0));
		Instantiate(Blueobject,this.transform.position + new Vector3(-0.6f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.7f);
		// Starting the next section as the last step hands control over in the same frame, and
		// this coroutine then finishes, so sections never overlap.
		StartCoroutine(Song1());
	}
	/// <summary>
	/// Five notes in each lane in turn, starting with Red, with gaps that shrink from 0.8 to 0.6 to
	/// 0.4 seconds and then 0.5 for Yellow; the section lasts 11.9 seconds (4.0 + 3.0 + 2.4 + 2.5).
	/// </summary>
	public IEnumerator Song1 ()
	{
		Note.velocidad = -7;
		yield return new WaitForSeconds (0.8f);
		Instantiate(Redobject,this.transform.position + new Vector3(-1.8f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.8f);
		Instantiate(Redobject,this.transform.position + new Vector3(-1.8f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.8f);
		Instantiate(Redobject,this.transform.position + new Vector3(-1.8f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.8f);
		Instantiate(Redobject,this.transform.position + new Vector3(-1.8f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.8f);
		Instantiate(Redobject,this.transform.position + new Vector3(-1.8f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.6f);
		Instantiate(Blueobject,this.transform.position + new Vector3(-0.6f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.6f);
		Instantiate(Blueobject,this.transform.position + new Vector3(-0.6f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.6f);
		Instantiate(Blueobject,this.transform.position + new Vector3(-0.6f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.6f);
		Instantiate(Blueobject,this.transform.position + new Vector3(-0.6f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.6f);
		Instantiate(Blueobject,this.transform.position + new Vector3(-0.6f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.4f);
		Instantiate(Greenobject,this.transform.position + new Vector3(0.6f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.4f);
		Instantiate(Greenobject,this.transform.position + new Vector3(0.6f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.4f);
		Instantiate(Greenobject,this.transform.position + new Vector3(0.6f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.4f);
		Instantiate(Greenobject,this.transform.position + new Vector3(0.6f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.4f);
		Instantiate(Greenobject,this.transform.position + new Vector3(0.6f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.4f);
		Instantiate(Yellowobject,this.transform.position + new Vector3(1.8f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.5f);
		Instantiate(Yellowobject,this.transform.position + new Vector3(1.8f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.5f);
		Instantiate(Yellowobject,this.transform.position + new Vector3(1.8f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.5f);
		Instantiate(Yellowobject,this.transform.position + new Vector3(1.8f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.5f);
		// The last Yellow and an extra Blue spawn in the same frame as a two-note chord.
		Instantiate(Yellowobject,this.transform.position + new Vector3(1.8f,3.846249f,0),Quaternion.Euler(0,0,0));
		Instantiate(Blueobject,this.transform.position + new Vector3(-0.6f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.5f);
		// Changed before Song3 starts, so every Song3 note, the first of which appears after 0.5
		// seconds, spawns at -8.
		Note.velocidad = -8;
		StartCoroutine(Song3());
	}
	/// <summary>
	/// Two-note chords on a steady 0.5-second beat: Red+Blue and Green+Yellow twice, then single
	/// and paired notes, ending on Red+Yellow; nine waits make 4.5 seconds.
	/// </summary>
	public IEnumerator Song3 ()
	{
		yield return new WaitForSeconds (0.5f);
		Instantiate(Redobject,this.transform.position + new Vector3(-1.8f,3.846249f,0),Quaternion.Euler(0,0,0));
		Instantiate(Blueobject,this.transform.position + new Vector3(-0.6f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.5f);
		Instantiate(Greenobject,this.transform.position + new Vector3(0.6f,3.846249f,0),Quaternion.Euler(0,0,0));
		Instantiate(Yellowobject,this.transform.position + new Vector3(1.8f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.5f);
		Instantiate(Redobject,this.transform.position + new Vector3(-1.8f,3.846249f,0),Quaternion.Euler(0,0,0));
		Instantiate(Blueobject,this.transform.position + new Vector3(-0.6f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.5f);
		Instantiate(Greenobject,this.transform.position + new Vector3(0.6f,3.846249f,0),Quaternion.Euler(0,0,0));
		Instantiate(Yellowobject,this.transform.position + new Vector3(1.8f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.5f);
		Instantiate(Redobject,this.transform.position + new Vector3(-1.8f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.5f);
		Instantiate(Blueobject,this.transform.position + new Vector3(-0.6f,3.846249f,0),Quaternion.Euler(0,0,0));
		Instantiate(Greenobject,this.transform.position + new Vector3(0.6f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.5f);
		Instantiate(Yellowobject,this.transform.position + new Vector3(1.8f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.5f);
		Instantiate(Redobject,this.transform.position + new Vector3(-1.8f,3.846249f,0),Quaternion.Euler(0,0,0));
		Instantiate(Yellowobject,this.transform.position + new Vector3(1.8f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.5f);
		// StartCoroutine runs Song4 at once up to its first yield, which is its opening wait, so
		// the next line still sets -9 before Song4 spawns anything; a spawn moved above that wait
		// would see -8.
		StartCoroutine(Song4());
		Note.velocidad = -9;
	}
	/// <summary>
	/// Mixes chords with runs on Red, Blue and Green, with gaps of 0.3, 0.5, 0.6 and 0.7 seconds;
	/// its eighteen waits add up to 8.6 seconds.
	/// </summary>
	public IEnumerator Song4 ()
	{
		yield return new WaitForSeconds (0.5f);
		Instantiate(Redobject,this.transform.position + new Vector3(-1.8f,3.846249f,0),Quaternion.Euler(0,0,0));
		Instantiate(Yellowobject,this.transform.position + new Vector3(1.8f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.5f);
		Instantiate(Blueobject,this.transform.position + new Vector3(-0.6f,3.846249f,0),Quaternion.Euler(0,0,0));
		Instantiate(Greenobject,this.transform.position + new Vector3(0.6f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.5f);
		Instantiate(Redobject,this.transform.position + new Vector3(-1.8f,3.846249f,0),Quaternion.Euler(0,0,0));
		Instantiate(Yellowobject,this.transform.position + new Vector3(1.8f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.5f);
		Instantiate(Redobject,this.transform.position + new Vector3(-1.8f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.5f);
		Instantiate(Redobject,this.transform.position + new Vector3(-1.8f,3.846249f,0),Quaternion.Euler(0,0,0));
		// The first of four 0.3-second gaps, the shortest in this section.
		yield return new WaitForSeconds (0.3f);
		Instantiate(Redobject,this.transform.position + new Vector3(-1.8f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.5f);
		Instantiate(Redobject,this.transform.position + new Vector3(-1.8f,3.846249f,0),Quaternion.Euler(0,0,0));
		Instantiate(Blueobject,this.transform.position + new Vector3(-0.6f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.3f);
		Instantiate(Yellowobject,this.transform.position + new Vector3(1.8f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.7f);
		Instantiate(Blueobject,this.transform.position + new Vector3(-0.6f,3.846249f,0),Quaternion.Euler(0,0,0));
		Instantiate(Greenobject,this.transform.position + new Vector3(0.6f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.5f);
		Instantiate(Blueobject,this.transform.position + new Vector3(-0.6f,3.846249f,0),Quaternion.Euler(0,0,0));
		Instantiate(Greenobject,this.transform.position + new Vector3(0.6f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.3f);
		Instantiate(Blueobject,this.transform.position + new Vector3(-0.6f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.5f);
		Instantiate(Greenobject,this.transform.position + new Vector3(0.6f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.5f);
		Instantiate(Greenobject,this.transform.position + new Vector3(0.6f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.3f);
		Instantiate(Yellowobject,this.transform.position + new Vector3(1.8f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.6f);
		Instantiate(Redobject,this.transform.position + new Vector3(-1.8f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.5f);
		Instantiate(Redobject,this.transform.position + new Vector3(-1.8f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.5f);
		Instantiate(Redobject,this.transform.position + new Vector3(-1.8f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.6f);
		// The speed stays at -9 here. It only reaches -10 at the end of SongEnd.
		Note.velocidad = -9;
		StartCoroutine(SongEnd());
	}
	/// <summary>
	/// Closing section of 2.2 seconds: two chords, a quick Green repeat after 0.2 seconds, then a
	/// final Yellow. It starts no further coroutine, so the chain ends here.
	/// </summary>
	public IEnumerator SongEnd ()
	{
		yield return new WaitForSeconds (0.5f);
		Instantiate(Redobject,this.transform.position + new Vector3(-1.8f,3.846249f,0),Quaternion.Euler(0,0,0));
		Instantiate(Blueobject,this.transform.position + new Vector3(-0.6f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.5f);
		Instantiate(Blueobject,this.transform.position + new Vector3(-0.6f,3.846249f,0),Quaternion.Euler(0,0,0));
		Instantiate(Greenobject,this.transform.position + new Vector3(0.6f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.2f);
		Instantiate(Greenobject,this.transform.position + new Vector3(0.6f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.5f);
		Instantiate(Yellowobject,this.transform.position + new Vector3(1.8f,3.846249f,0),Quaternion.Euler(0,0,0));
		yield return new WaitForSeconds (0.5f);
		// Set only after the final 0.5-second wait, once every note has been spawned; nothing here
		// resets it, so it stays at -10 unless other code changes it.
		Note.velocidad = -10;
	}
	public void Main (){

	}
}
