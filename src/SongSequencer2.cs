/*
 * Spawns four prefabs on a fixed timeline, as a chart of notes in four lanes, starting when the
 * object wakes. Awake starts SongStart. Each part then starts the next as its last step:
 * SongStart, Song2, Song3, Song4, SongEnd. No part runs alongside another. Every spawn uses the
 * sequencer's current transform.position plus a lane offset on x (-1.8, -0.6, 0.6 or 1.8) and a
 * shared height offset. Prefabs spawned with no wait between them appear in the same frame.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class SongSequencer2 : MonoBehaviour
{
	/// <summary>
	/// Prefab for the leftmost lane, spawned at x offset -1.8. If this or any other prefab field is
	/// unassigned, Instantiate throws, which ends the running coroutine and every part after it.
	/// </summary>
	public GameObject Redobject;
	
	/// <summary>
	/// Prefab for the second lane from the left, spawned at x offset -0.6.
	/// </summary>
	public GameObject Blueobject;
	
	/// <summary>
	/// Prefab for the third lane, spawned at x offset 0.6.
	/// </summary>
	public GameObject Greenobject;
	
	/// <summary>
	/// Prefab for the rightmost lane, spawned at x offset 1.8.
	/// </summary>
	public GameObject Yellowobject;
	
	public int whatpart;
	
	public float seconds;

	/// <summary>
	/// Gives seconds a default of 1 for new components; Unity overwrites it with any serialized
	/// Inspector value after construction.
	/// </summary>
	public SongSequencer2()
	{
		seconds = 1;
	}

	/// <summary>
	/// Starting here rather than in Start means the timeline counts from Awake. Deactivating or
	/// destroying the GameObject stops whichever part is running, and the parts after it never
	/// start.
	/// </summary>
	public virtual void Awake()
	{
		StartCoroutine(SongStart());
	}

	/// <summary>
	/// Takes 7.5 s of scaled game time: Red spawns at 5.0 s, Blue at 5.7 s, Green at 6.1 s and
	/// Yellow at 6.8 s. A final 0.7 s wait then hands over to Song2.
	/// </summary>
	public virtual IEnumerator SongStart()
	{
		// Lead-in before the first note. Each WaitForSeconds resumes on the first frame after its
		// time has passed, so totals across the song can run slightly later than the sums given
		// here.
		yield return new WaitForSeconds(5);
		// The offset (-1.8, 3.846249, 0) is added to the position read at this moment, so moving
		// the sequencer mid-song shifts later spawns. Quaternion.Euler(0, 0, 0) is the identity
		// rotation.
		Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.7f);
		Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.4f);
		Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.7f);
		Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.7f);
		// The handoff is the last statement, so this coroutine finishes right after starting
		// Song2. Song2 begins at about 7.5 s.
		StartCoroutine(Song2());
	}

	/// <summary>
	/// Alternates Green and Yellow, then ends with a Red+Blue pair. Its waits sum to 4.6 s (eight
	/// of 0.5 s and two of 0.3 s), so Song3 starts at about 12.1 s.
	/// </summary>
	public virtual IEnumerator Song2()
	{
		yield return new WaitForSeconds(0.5f);
		Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		// The two 0.3 s gaps here shorten the spacing for one Yellow and one Green compared with
		// the 0.5 s beats around them.
		yield return new WaitForSeconds(0.3f);
		Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.3f);
		Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		// There is no yield between these two calls, so Red and Blue spawn in the same frame as a
		// pair.
		Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		StartCoroutine(Song3());
	}

	/// <summary>
	/// Every wait is 0.5 s, nine in all, for 4.5 s. The part mostly spawns pairs: Red+Blue and
	/// Green+Yellow alternate, then come single notes and a Red+Yellow pair. Song4 starts at about
	/// 16.6 s.
	/// </summary>
	public virtual IEnumerator Song3()
	{
		yield return new WaitForSeconds(0.5f);
		Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		StartCoroutine(Song4());
	}

	/// <summary>
	/// The longest part. Its waits sum to 8.6 s: eleven of 0.5 s, four of 0.3 s, two of 0.6 s and
	/// one of 0.7 s. SongEnd starts at about 25.2 s.
	/// </summary>
	public virtual IEnumerator Song4()
	{
		yield return new WaitForSeconds(0.5f);
		Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		// Four Red spawns in a row with 0.5 s, 0.3 s and 0.5 s between them, all in the leftmost
		// lane.
		Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.3f);
		Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.3f);
		Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		// The 0.7 s pause is the longest gap in this part, before the Blue+Green pairs.
		yield return new WaitForSeconds(0.7f);
		Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.3f);
		Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.3f);
		Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.6f);
		Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.6f);
		// As in the earlier parts, starting the next coroutine is the final step, so no two parts
		// overlap.
		StartCoroutine(SongEnd());
	}

	/// <summary>
	/// Waits sum to 8.0 s: fifteen of 0.5 s, one of 0.2 s and one of 0.3 s. The final spawns land
	/// at about 33.2 s after Awake. No part follows it, so nothing more spawns.
	/// </summary>
	public virtual IEnumerator SongEnd()
	{
		yield return new WaitForSeconds(0.5f);
		Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		// The 0.2 s gap is the shortest in the song and puts Green close after Blue.
		yield return new WaitForSeconds(0.2f);
		Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.3f);
		Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		// Three prefabs spawn in one frame here: Red, Blue and Green.
		Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		yield return new WaitForSeconds(0.5f);
		// The closing chord of Green, Red and Yellow spawns in one frame. The coroutine ends right
		// after it, with no trailing wait.
		Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
		Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0), Quaternion.Euler(0, 0, 0));
	}
}
