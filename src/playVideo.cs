/*
 * Cycles the frames as the renderer's main texture, indexed from the game's running time.
 */
using System;
using UnityEngine;

[Serializable]
public class playVideo : MonoBehaviour
{
    public Texture2D[] frames;
    public float framesPorSegundo;
    
    public playVideo()
    {
        framesPorSegundo = 10;
    }
    
    void  Update (){
        // E.g. 10 frames per second at 2.35 seconds gives 23, which wraps to index 3 for 20
        // frames.
        int frame = (int)(Time.time * framesPorSegundo);
        frame %= frames.Length;
        GetComponent<Renderer>().material.mainTexture = frames[frame];
	}

}
