/*
 * Spawns a fixed, hard-coded sequence of note objects for a rhythm game, one after another on
 * timers, starting as soon as the component wakes. Each coroutine instantiates prefabs at fixed
 * lane offsets above the spawner, waits between notes with WaitForSeconds, then starts the next
 * coroutine. The chain runs SongStart, Song1, Song3, Song4, SongEnd, and ends because SongEnd
 * starts nothing further. The static Note.velocidad is set at the start of the first two sections.
 * Each section reads this.transform.position at spawn time, so moving the spawner mid-song shifts
 * every later note.
 */
using UnityEngine;
[System.Serializable]
public class NoteSpawner : MonoBehaviour
{
	/// <summary>
	/// Prefabs to assign in the Inspector, one per lane; a null one makes Instantiate throw, which
	/// ends the running coroutine and every section after it.
	/// </summary>
	public GameObject Redobject;
	public GameObject Blueobject;
	public GameObject Greenobject;
	public GameObject Yellowobject;
	public int whatpart;
	public float seconds = 1;
	/// <summary>
	/// Opening section: a 5 s lead-in, then four single notes, one per lane from left to right. Its
	/// waits sum to 5 + 0.7 + 0.4 + 0.7 + 0.7 = 7.5 s before Song1 begins.
	/// </summary>
	public System.Collections.IEnumerator SongStart() {
		// Set before the lead-in, so it is in place before any note of this sequence is created.
		Note.velocidad = -8;
		yield return new WaitForSeconds(5);
		// Lanes sit at x = -1.8, -0.6, 0.6 and 1.8, 1.2 apart; every note spawns 3.846249 above
		// the spawner with no rotation. Each prefab always uses its own lane, so changing a lane
		// means editing every matching line.
		Instantiate(Redobject, this.transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.7f);
		Instantiate(Blueobject, this.transform.position + new Vector3(-0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.4f);
		Instantiate(Greenobject, this.transform.position + new Vector3(0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.7f);
		Instantiate(Yellowobject, this.transform.position + new Vector3(1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		// This trailing wait adds to the next section's opening wait: 0.7 here plus Song1's 0.8
		// gives 1.5 s between the yellow note and the next red one.
		yield return new WaitForSeconds(0.7f);
		// StartCoroutine runs Song1 up to its first yield right away, so no extra frame of delay
		// is added. The current coroutine then ends, and Song1 becomes the only running section.
		StartCoroutine(Song1());
	}

	/// <summary>
	/// Five notes per lane in turn, with a steady gap per lane: red 0.8 s, blue 0.6 s, green 0.4 s,
	/// yellow 0.5 s. That is 20 notes over 4.0 + 3.0 + 2.0 + 0.4 + 2.5 = 11.9 s.
	/// </summary>
	public System.Collections.IEnumerator Song1() {
		// Only this line and SongStart change Note.velocidad; later sections keep -9.
		Note.velocidad = -9;
		yield return new WaitForSeconds(0.8f);
		Instantiate(Redobject, this.transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.8f);
		Instantiate(Redobject, this.transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.8f);
		Instantiate(Redobject, this.transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.8f);
		Instantiate(Redobject, this.transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.8f);
		Instantiate(Redobject, this.transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		// Each lane's first wait is the gap after the last note of the previous lane, so changing
		// it shifts every later note in the song.
		yield return new WaitForSeconds(0.6f);
		Instantiate(Blueobject, this.transform.position + new Vector3(-0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.6f);
		Instantiate(Blueobject, this.transform.position + new Vector3(-0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.6f);
		Instantiate(Blueobject, this.transform.position + new Vector3(-0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.6f);
		Instantiate(Blueobject, this.transform.position + new Vector3(-0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.6f);
		Instantiate(Blueobject, this.transform.position + new Vector3(-0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.4f);
		Instantiate(Greenobject, this.transform.position + new Vector3(0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.4f);
		Instantiate(Greenobject, this.transform.position + new Vector3(0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.4f);
		Instantiate(Greenobject, this.transform.position + new Vector3(0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.4f);
		Instantiate(Greenobject, this.transform.position + new Vector3(0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.4f);
		Instantiate(Greenobject, this.transform.position + new Vector3(0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		// The first yellow note follows the greens at the green spacing of 0.4 s; later yellows
		// are 0.5 s apart.
		yield return new WaitForSeconds(0.4f);
		Instantiate(Yellowobject, this.transform.position + new Vector3(1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Yellowobject, this.transform.position + new Vector3(1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Yellowobject, this.transform.position + new Vector3(1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Yellowobject, this.transform.position + new Vector3(1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Yellowobject, this.transform.position + new Vector3(1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		// Together with Song3's opening 0.5 s wait, this makes a 1.0 s gap before the next notes.
		yield return new WaitForSeconds(0.5f);
		StartCoroutine(Song3());
	}
	/// <summary>
	/// Notes come every 0.5 s, mostly in pairs. Nine waits give 4.5 s, and 14 notes are spawned.
	/// </summary>
	public System.Collections.IEnumerator Song3() {
		yield return new WaitForSeconds(0.5f);
		// Two Instantiate calls with no yield between them run in the same frame, so the pair
		// appears at the same moment.
		Instantiate(Redobject, this.transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		Instantiate(Blueobject, this.transform.position + new Vector3(-0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Greenobject, this.transform.position + new Vector3(0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		Instantiate(Yellowobject, this.transform.position + new Vector3(1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Redobject, this.transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		Instantiate(Blueobject, this.transform.position + new Vector3(-0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Greenobject, this.transform.position + new Vector3(0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		Instantiate(Yellowobject, this.transform.position + new Vector3(1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Redobject, this.transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Blueobject, this.transform.position + new Vector3(-0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		Instantiate(Greenobject, this.transform.position + new Vector3(0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Yellowobject, this.transform.position + new Vector3(1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Redobject, this.transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		Instantiate(Yellowobject, this.transform.position + new Vector3(1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		StartCoroutine(Song4());
	}
	/// <summary>
	/// A mixed section of pairs, single notes and runs with 0.3, 0.5 and 0.7 s gaps. There are 22
	/// notes and the waits sum to 8.0 s.
	/// </summary>
	public System.Collections.IEnumerator Song4() {
		yield return new WaitForSeconds(0.5f);
		Instantiate(Redobject, this.transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		Instantiate(Yellowobject, this.transform.position + new Vector3(1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Blueobject, this.transform.position + new Vector3(-0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		Instantiate(Greenobject, this.transform.position + new Vector3(0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Redobject, this.transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		Instantiate(Yellowobject, this.transform.position + new Vector3(1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Redobject, this.transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Redobject, this.transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		// The short 0.3 s gaps make runs of three or four red notes come faster.
		yield return new WaitForSeconds(0.3f);
		Instantiate(Redobject, this.transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Redobject, this.transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.3f);
		Instantiate(Yellowobject, this.transform.position + new Vector3(1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.7f);
		Instantiate(Blueobject, this.transform.position + new Vector3(-0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		Instantiate(Greenobject, this.transform.position + new Vector3(0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Blueobject, this.transform.position + new Vector3(-0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		Instantiate(Greenobject, this.transform.position + new Vector3(0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.3f);
		Instantiate(Blueobject, this.transform.position + new Vector3(-0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Greenobject, this.transform.position + new Vector3(0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Greenobject, this.transform.position + new Vector3(0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.3f);
		Instantiate(Yellowobject, this.transform.position + new Vector3(1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		Instantiate(Redobject, this.transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Redobject, this.transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Redobject, this.transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		// This longer 0.6 s wait plus SongEnd's opening 0.3 s leaves 0.9 s before the closing
		// notes.
		yield return new WaitForSeconds(0.6f);
		StartCoroutine(SongEnd());
	}
	/// <summary>
	/// Closing section of 9 notes over 2.7 s. From Awake to the last note the planned delays total
	/// 7.5 + 11.9 + 4.5 + 8.0 + 2.7 = 34.6 s, with 69 notes. Real times run slightly longer,
	/// because each WaitForSeconds ends on a frame boundary and follows Time.timeScale.
	/// </summary>
	public System.Collections.IEnumerator SongEnd() {
		yield return new WaitForSeconds(0.3f);
		Instantiate(Redobject, this.transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.3f);
		Instantiate(Blueobject, this.transform.position + new Vector3(-0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.2f);
		Instantiate(Greenobject, this.transform.position + new Vector3(0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Yellowobject, this.transform.position + new Vector3(1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Redobject, this.transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.3f);
		Instantiate(Greenobject, this.transform.position + new Vector3(0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.3f);
		Instantiate(Yellowobject, this.transform.position + new Vector3(1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.3f);
		// The last two notes spawn in the same frame. No coroutine follows, so spawning stops here
		// and the component stays idle.
		Instantiate(Redobject, this.transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		Instantiate(Blueobject, this.transform.position + new Vector3(-0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
	}
	/// <summary>
	/// Starting the chain in Awake makes the 5 s lead-in count from when the object is first loaded
	/// and active. Because the coroutines belong to this MonoBehaviour, deactivating or destroying
	/// its GameObject stops the sequence wherever it is.
	/// </summary>
	public virtual void Awake() {
		StartCoroutine(SongStart());
	}

	public virtual void Main() {
	}
}
