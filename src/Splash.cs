/*
 * Four seconds after the scene starts, a coroutine loads the Saludo scene.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class Splash : MonoBehaviour
{
    void  Start (){
        StartCoroutine(reloj());
    }
    
    public  IEnumerator  reloj (){
        yield return new WaitForSeconds(4);
        Application.LoadLevel("Saludo");
    }
}
