/*
 * Plays the attached AudioSource when the scene starts, then destroys its game object once the
 * clip's length in seconds has passed.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class Sound : MonoBehaviour
{
    void  Start (){
        GetComponent<AudioSource>().Play();
        StartCoroutine(sound());
    }
  
    public  IEnumerator  sound (){
        
        yield return new WaitForSeconds(GetComponent<AudioSource>().clip.length);
        Destroy(gameObject);
        
    }
}
