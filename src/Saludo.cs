/*
 * On click, moves LoadingObject 4 units along local negative z, waits half a second, then loads
 * Inicio.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class Saludo : MonoBehaviour
{
    public GameObject LoadingObject;

    public  IEnumerator  OnMouseDown (){
        LoadingObject.transform.Translate(0,0,-4);
        yield return new WaitForSeconds(0.5f);
        Application.LoadLevel("Inicio");  
    }
}
