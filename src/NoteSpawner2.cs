/*
 * Spawns a fixed, timed chart of note objects in four side-by-side lanes above the spawner and
 * raises a shared speed on Note as the chart goes on. Awake starts SongStart. Each section
 * coroutine then waits, spawns one or two of the four prefabs per step, and at its end starts the
 * next section on the same component. So SongStart, Song1, Song3, Song4 and SongEnd run one after
 * another, and SongEnd starts nothing. The only state they share is the four prefab fields and the
 * static Note.velocidad, which the sections set to -6, -7, -8, -9 and -11 in turn. All timing
 * comes from WaitForSeconds, so the chart runs on scaled game time and stops if this object is
 * destroyed or deactivated.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class NoteSpawner2 : MonoBehaviour
{
    /// <summary>
    /// Opening section. It waits 6 s before the first notes, then plays four steps. Its waits add
    /// up to 6 + 0.7 + 0.4 + 0.7 + 0.7 = 8.5 s before Song1 is started. Because the methods are
    /// virtual and each section starts the next by calling it, a subclass that overrides any
    /// section replaces that part of the chain.
    /// </summary>
    public virtual IEnumerator SongStart()
    {
        // Set before the long wait, so the speed is already -6 when the first pair of notes is
        // created 6 s later.
        Note.velocidad = -6;
        // WaitForSeconds counts scaled time, so a Time.timeScale of 0 freezes the chart. It
        // resumes on the first frame after the time has passed, so each step can run up to a frame
        // late. Each wait starts only when the previous one resumed, so this lateness adds up over
        // the whole chain.
        yield return new WaitForSeconds(6f);
        // The spawn point is the spawner's position at this moment plus a fixed offset. With the
        // spawner at the origin, this red note lands at (-1.8, 3.846249, 0). Every note uses the
        // same height, so moving the spawner shifts only notes created after the move.
        // Quaternion.Euler(0, 0, 0) is the identity rotation, so each copy gets no world rotation,
        // whatever the prefab's own rotation is.
        UnityEngine.Object.Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        UnityEngine.Object.Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.7f);
        UnityEngine.Object.Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        UnityEngine.Object.Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.4f);
        UnityEngine.Object.Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.7f);
        UnityEngine.Object.Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        UnityEngine.Object.Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.7f);

        // StartCoroutine runs Song1 at once, up to its first yield, so Song1 sets -7 in this same
        // frame. SongStart then ends, and only one section is ever running at a time.
        StartCoroutine(Song1());
    }

    /// <summary>
    /// Second section, 21 waits totalling 11.9 s. After an opening red-blue pair, it works lane by
    /// lane. Five reds come 0.8 s apart, at 0.8, 1.6, 2.4, 3.2 and 4.0 s into the section. Then
    /// come blue steps 0.6 s apart, green steps 0.4 s apart and yellow steps 0.5 s apart, with a
    /// few yellow or blue notes doubled in along the way.
    /// </summary>
    public virtual IEnumerator Song1()
    {
        // Runs in the frame where SongStart's last wait ended, so this speed applies to every note
        // this section creates.
        Note.velocidad = -7;
        yield return new WaitForSeconds(0.8f);
        UnityEngine.Object.Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        UnityEngine.Object.Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.8f);
        UnityEngine.Object.Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.8f);
        UnityEngine.Object.Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.8f);
        UnityEngine.Object.Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.8f);
        UnityEngine.Object.Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.6f);
        // From here the red run gives way to blue. The spacing drops from 0.8 s to 0.6 s, and it
        // shrinks again to 0.4 s for the greens before widening to 0.5 s for the yellows.
        UnityEngine.Object.Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.6f);
        UnityEngine.Object.Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.6f);
        UnityEngine.Object.Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.6f);
        UnityEngine.Object.Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        UnityEngine.Object.Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.6f);
        UnityEngine.Object.Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.4f);
        UnityEngine.Object.Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.4f);
        UnityEngine.Object.Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.4f);
        UnityEngine.Object.Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        UnityEngine.Object.Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.4f);
        UnityEngine.Object.Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.4f);
        UnityEngine.Object.Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.4f);
        UnityEngine.Object.Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        UnityEngine.Object.Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        UnityEngine.Object.Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        // Set only after the last wait, so -8 is in place before Song3 runs. Song3 sets no speed
        // before its notes, so all of Song3's notes are created under -8.
        Note.velocidad = -8;

        // The next section is Song3, and no Song2 is started. Like the other hand-offs, this runs
        // Song3 to its first wait in this frame.
        StartCoroutine(Song3());
    }

    /// <summary>
    /// Third section, 14 waits totalling 4.5 + 3.2 = 7.7 s. It opens with nine 0.5 s steps that
    /// alternate between the red-blue pair, the green-yellow pair and single notes. It closes with
    /// a figure that plays red, blue, green and yellow in order at 0.7, 0.7, 0.4 and 0.7 s gaps,
    /// followed by a final 0.7 s rest.
    /// </summary>
    public virtual IEnumerator Song3()
    {
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        UnityEngine.Object.Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        UnityEngine.Object.Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        UnityEngine.Object.Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        UnityEngine.Object.Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        UnityEngine.Object.Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        UnityEngine.Object.Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        // This wait and the next one leave a 1.2 s gap with no notes. Since each wait resumes on a
        // frame, the pair can last slightly longer than a single 1.2 s wait would.
        yield return new WaitForSeconds(0.5f);
        yield return new WaitForSeconds(0.7f);
        // This figure (red, blue, green, yellow at 0.7, 0.7, 0.4 and 0.7 s gaps) returns twice in
        // a row in SongEnd after its speed change.
        UnityEngine.Object.Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.7f);
        UnityEngine.Object.Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.4f);
        UnityEngine.Object.Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.7f);
        UnityEngine.Object.Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.7f);

        // Song4 runs up to its first 0.5 s wait inside this call, before the next line sets -9.
        // That step spawns nothing, so every Song4 note is created after the speed is already -9.
        // If Song4 ever spawned or set a speed before its first yield, the order of these two lines
        // would matter.
        StartCoroutine(Song4());
        Note.velocidad = -9;
    }

    /// <summary>
    /// Fourth section, 22 waits totalling 11.1 s. It plays alternating red-yellow and blue-green
    /// pairs, then four reds with gaps that alternate between 0.5 and 0.3 s. Next come blue-green
    /// pairs and lone blues and greens, a slower middle run, and finally three reds 0.5 s apart
    /// followed by a 0.6 s rest.
    /// </summary>
    public virtual IEnumerator Song4()
    {
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        UnityEngine.Object.Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        UnityEngine.Object.Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        UnityEngine.Object.Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        // The 0.5 s and 0.3 s gaps alternate across these reds. Counted from the first of them,
        // the reds fall at 0, 0.5, 0.8 and 1.3 s, and the yellow follows 0.3 s later.
        yield return new WaitForSeconds(0.3f);
        UnityEngine.Object.Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.3f);
        UnityEngine.Object.Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.7f);
        UnityEngine.Object.Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        UnityEngine.Object.Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        UnityEngine.Object.Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.3f);
        UnityEngine.Object.Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.3f);
        // This red and the run after it, up to the last two yellows, is the part SongEnd leaves
        // out of its copy of this section.
        UnityEngine.Object.Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.7f);
        UnityEngine.Object.Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        UnityEngine.Object.Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.4f);
        UnityEngine.Object.Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.7f);
        UnityEngine.Object.Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.7f);
        UnityEngine.Object.Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.6f);
        UnityEngine.Object.Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.6f);
        // The same speed Song3 already set.
        Note.velocidad = -9;

        // Hands off to the closing section. Song4 ends right after this call.
        StartCoroutine(SongEnd());
    }

    /// <summary>
    /// Closing section. It opens with a short figure that has the chart's only 0.2 s gap. It then
    /// replays most of Song4. After about 10.3 s of waits it raises the speed to -11 and plays a
    /// last stretch. With all sections summed (8.5 + 11.9 + 7.7 + 11.1 + 22.9 s), the whole chart
    /// lasts about 62 s of scaled time plus the frame lateness of each wait.
    /// </summary>
    public virtual IEnumerator SongEnd()
    {
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        UnityEngine.Object.Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        // This 0.2 s gap between the blue and the green is the shortest in the chart.
        yield return new WaitForSeconds(0.2f);
        UnityEngine.Object.Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        // From this red-yellow pair through the second lone green below, each note and each wait
        // matches Song4 from its first note onward. A change to one copy leaves the two sections
        // out of step.
        UnityEngine.Object.Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        UnityEngine.Object.Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        UnityEngine.Object.Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        UnityEngine.Object.Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.3f);
        UnityEngine.Object.Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.3f);
        UnityEngine.Object.Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.7f);
        UnityEngine.Object.Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        UnityEngine.Object.Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        UnityEngine.Object.Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.3f);
        UnityEngine.Object.Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.3f);
        // Here the two sections part. Song4 plays a red, a blue-yellow pair, a green and two
        // yellows at this point. This section plays a single yellow instead, then the same three
        // reds and 0.6 s rest that end Song4.
        UnityEngine.Object.Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.6f);
        UnityEngine.Object.Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.6f);
        // Reached after 10.3 s of waits in this section (0.5 + 0.5 + 0.2 + … + 0.5 + 0.6). It is
        // set before the next wait, so every remaining note is created under -11.
        Note.velocidad = -11;
        // This wait and the eight after it replay Song3's closing figure twice, back to back. The
        // 0.7 s rest that ends the first pass also serves as the lead-in to the second.
        yield return new WaitForSeconds(0.7f);
        UnityEngine.Object.Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.7f);
        UnityEngine.Object.Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.4f);
        UnityEngine.Object.Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.7f);
        UnityEngine.Object.Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.7f);
        UnityEngine.Object.Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.7f);
        UnityEngine.Object.Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.4f);
        UnityEngine.Object.Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.7f);
        UnityEngine.Object.Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.7f);
        UnityEngine.Object.Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        // After the doubled figure, the steps settle mostly into 0.5 s gaps. There is one 0.3 s
        // gap here, and a short 0.7, 0.4, 0.5 run near the end.
        yield return new WaitForSeconds(0.3f);
        UnityEngine.Object.Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        UnityEngine.Object.Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        UnityEngine.Object.Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        UnityEngine.Object.Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Redobject, transform.position + new Vector3(-1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.7f);
        UnityEngine.Object.Instantiate(Blueobject, transform.position + new Vector3(-0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.4f);
        UnityEngine.Object.Instantiate(Greenobject, transform.position + new Vector3(0.6f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        yield return new WaitForSeconds(0.5f);
        UnityEngine.Object.Instantiate(Yellowobject, transform.position + new Vector3(1.8f, 3.846249f, 0f), Quaternion.Euler(0f, 0f, 0f));
        // This wait only delays the end of the coroutine. Nothing follows it, so the component
        // creates no more notes. Awake runs once per instance, so the chart is not restarted.
        yield return new WaitForSeconds(0.5f);
    }

    /// <summary>
    /// Prefab assigned in the Inspector. Each colour keeps one lane offset in every section: red
    /// -1.8, blue -0.6, green 0.6 and yellow 1.8, all 1.2 apart. If any of the four is left
    /// unassigned, Instantiate throws the first time it is used. That ends the running section, and
    /// because each section starts the next only at its own end, every later section is lost too.
    /// </summary>
    public GameObject Redobject;

    public GameObject Blueobject;

    public GameObject Greenobject;

    public GameObject Yellowobject;

    public int whatpart;

    public float seconds = 1f;

    /// <summary>
    /// Unity calls Awake once per instance when the object is loaded or instantiated, so the chart
    /// starts right away with no outside trigger. A second active spawner would run its own copy of
    /// the chart at the same time, and both would write the same static speed.
    /// </summary>
    public virtual void Awake()
    {
        // The returned Coroutine is not kept. To halt the chart, call StopAllCoroutines on this
        // component, which stops whichever section is running, or deactivate or destroy the
        // GameObject. Disabling only the component leaves the coroutines running.
        StartCoroutine(SongStart());
    }

    public virtual void Main()
    {
    }
}
