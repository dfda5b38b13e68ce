/*
 * Only holds two GameObject references set in the Inspector, with no behaviour.
 */
using UnityEngine;

[System.Serializable]
public class Guitarra : MonoBehaviour {
	
	public GameObject chulo;
	public GameObject x;	
}
