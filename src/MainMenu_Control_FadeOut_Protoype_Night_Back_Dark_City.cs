/*
 * A menu button drives a screen fade and a level change. Each GUI pass moves alpha by fadeDir
 * times fadeSpeed times the frame time, clamps it, and draws fadeOutTexture across the whole
 * screen at that opacity. fadeIn and fadeOut only flip the sign of fadeDir. Hovering tints the
 * object red and sets a public static flag to 1, and exiting sets white and 2. Releasing either
 * calls Quit, or resets lives and ammo, plays a sound, fades, waits three seconds with the cursor
 * locked and loads the scene.
 */
using System;
using UnityEngine;

[Serializable]
public class MainMenu_Control_FadeOut_Protoype_Night_Back_Dark_City : MonoBehaviour
{
    /// <summary>
    /// Starting at alpha 1 while fading in, the scene is covered at load and clears in roughly 3.3
    /// seconds at speed 0.3.
    /// </summary>
    public MainMenu_Control_FadeOut_Protoype_Night_Back_Dark_City()
    {
        fadeSpeed = 0.3f;
        drawDepth = -1000;
        alpha = 1f;
        fadeDir = -1;
    }

    [System.NonSerialized]
    public static int back_menu_dark_city = 2;
    public bool isQuitButton;
    public AudioSource mySound;

    public Texture2D fadeOutTexture;
    public float fadeSpeed;
    public int drawDepth;
    private float alpha;
    private int fadeDir;

    [System.NonSerialized]
    public static int MenuFadeOutAudio;

    public virtual void Start()
    {
        MenuFadeOutAudio = 0;
    }

    public virtual void OnGUI()
    {
        alpha += fadeDir * fadeSpeed * Time.deltaTime;
        // The clamp keeps alpha within 0..1. A click's alpha of -1 therefore becomes 0 here.
        alpha = Mathf.Clamp01(alpha);

        Color color = GUI.color;
        color.a = alpha;
        GUI.color = color;
        GUI.depth = drawDepth;
        GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), fadeOutTexture);
    }

    public virtual System.Collections.IEnumerator MyWaitFunction(float delay)
    {
        float timer = Time.time + delay;
        while (Time.time < timer)
            yield return null;
    }

    public virtual void OnMouseEnter() 
    { 
        renderer.material.color = Color.red;
        back_menu_dark_city = 1;
    }

    public virtual void OnMouseExit()
    {
        renderer.material.color = Color.white;
        back_menu_dark_city = 2;
            
    }

    public virtual System.Collections.IEnumerator OnMouseUp()
    {
        if (isQuitButton)
        {
            alpha = -1;
            fadeOut();
            Application.Quit();
        }

        else
        {
            HealthControl.LIVES = 3;
            fireBall_CON_CURA_E_FINALE_AMMO_GUI_4.ammo = 10;
            AmmoControl.AMMO = 11;
            mySound.Play();
            alpha = -1;
            fadeOut();
            Screen.lockCursor = true;
            // Three seconds at 0.3 per second bring alpha to about 0.9 before the load.
            yield return StartCoroutine(MyWaitFunction(3));
            Screen.lockCursor = false;
            Application.LoadLevel("Prototype_Night_Level20_From_Cemetery_Dark_To_City_Dark");
        }
    }

    public virtual void fadeIn()
    {
        fadeDir = -1;
    }

    public virtual void fadeOut()
    {
        fadeDir = 1;
    }
    
    public virtual void Main()
    {
    }
}
