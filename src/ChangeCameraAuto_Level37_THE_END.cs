using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class ChangeCameraAuto_Level37_THE_END : MonoBehaviour
{
    
    [NonSerialized]
    public static int Animation_Last_Camera = 2;
    public Camera CAMERA00_LEVEL01;
    public Camera CAMERA01_LEVEL01;
    public Camera CAMERA02_LEVEL01;
    public Camera CAMERA_RUINS_LEVEL01;
    public Camera CAMERA_HOUSE_LEVEL01;
    public Camera CAMERA_FALLING_DOWN;
    public Texture2D fadeOutTexture; // Can be a long black texture or a 1x1 black texture.
    public float fadeSpeed = 0.05f; // How fast the screen transitions.
    public int drawDepth = -1000; // Make the texture be visible on top of everything else.
    private float alpha = 1.0f; // (For internal use) The texture's alpha value between 0 and 1.
    private int fadeDir = -1; // (For internal use) Determines if next time fade is in or out.
    
    /// <summary>
    /// Exactly one camera renders at level start; the others are disabled so their views do not
    /// overlap.
    /// </summary>
    public virtual void Start()
    {
        CAMERA00_LEVEL01.camera.enabled = false;
        CAMERA01_LEVEL01.camera.enabled = true;
        CAMERA02_LEVEL01.camera.enabled = false;
        CAMERA_RUINS_LEVEL01.camera.enabled = false;
        CAMERA_HOUSE_LEVEL01.camera.enabled = false;
        CAMERA_FALLING_DOWN.camera.enabled = false;
    }
    
    /// <summary>
    /// Unity runs this as a coroutine; a second trigger during the wait starts another overlapping
    /// fade sequence.
    /// </summary>
    public virtual IEnumerator OnTriggerEnter (Collider hit)
    {
        fadeOut();
        yield return new WaitForSeconds(2f);
        fadeIn();
    }
    
    public virtual void OnGUI()
    {
        // alpha starts at 1 with fadeDir -1, so the level opens on black and fades in; at 0.05 per
        // second a full fade takes about 20 seconds.
        alpha += (fadeDir * fadeSpeed * Time.deltaTime);
        alpha = Mathf.Clamp01(alpha);
        Color guiColor = GUI.color;
        guiColor.a = alpha;
        GUI.color = guiColor;
        GUI.depth = drawDepth;
        GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), fadeOutTexture);
    }
    
    public virtual void fadeIn()
    {
        fadeDir = -1;
    }
    
    public virtual void fadeOut()
    {
        fadeDir = 1;
    }
    
    public virtual void FADEOUTOPENDOOR()
    {
        // Starting from -1 keeps the screen clear for the first 20 seconds of fade-out before any
        // black appears.
        alpha = -1;
        fadeOut();
    }
    
    public virtual void Main()
    {
    }
}
