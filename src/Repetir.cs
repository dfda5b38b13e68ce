/*
 * When the scene starts, objCorrecto or objIncorrecto moves 10 units along its local negative z if
 * its flag equals 1.
 */
using System;
using UnityEngine;

[Serializable]
public class Repetir : MonoBehaviour
{
    public GameObject objCorrecto;
    public GameObject objIncorrecto;
    /// <summary>
    /// The flags are static, so their values persist across scene loads.
    /// </summary>
    [NonSerialized]
    public static int correcto;
    [NonSerialized]
    public static int incorrecto;
    
    void  Start (){
        
        if(correcto == 1)
            objCorrecto.transform.Translate(0, 0, -10);
        
        if(incorrecto == 1)
            objIncorrecto.transform.Translate(0, 0, -10); 
    }
}
