/*
 * A clickable menu object that fades a full-screen texture in or out and, when released, either
 * quits or resets lives and ammo before loading a level. OnGUI steps alpha by fadeDir on every GUI
 * pass and draws the texture over the whole screen; fadeIn and fadeOut only flip that direction.
 * Hover turns the object red and sets a shared static flag to 1, and leaving restores white and 2.
 * The non-quit click plays a sound, starts the fade and holds the cursor locked for three seconds
 * before the scene loads.
 */
using System;
using UnityEngine;

[Serializable]
public class MainMenu_Control_FadeOut_Protoype_Night_Back_Big_Puppet : MonoBehaviour
{
    /// <summary>
    /// Alpha 1 with direction -1 means the texture starts fully covering the screen and clears over
    /// about 1/0.3, or 3.3 seconds.
    /// </summary>
    public MainMenu_Control_FadeOut_Protoype_Night_Back_Big_Puppet()
    {
        fadeSpeed = 0.3f;
        drawDepth = -1000;
        alpha = 1f;
        fadeDir = -1;
    }

    [System.NonSerialized]
    public static int back_menu_big_puppet = 2;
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
        // Clamping to 0..1 turns the -1 set on click into 0, so the fade-out rises from fully
        // clear.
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
        back_menu_big_puppet = 1;
    }

    public virtual void OnMouseExit()
    {
        renderer.material.color = Color.white;
        back_menu_big_puppet = 2;
            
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
            // At fadeSpeed 0.3, three seconds lift alpha to about 0.9 before the level loads.
            yield return StartCoroutine(MyWaitFunction(3));
            Screen.lockCursor = false;
            Application.LoadLevel("Prototype_Night_Big_Puppet");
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
