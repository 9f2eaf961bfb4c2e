/*
 * Fades the scene in from fadeOutTexture: the full-screen texture starts opaque and its alpha
 * falls by fadeSpeed per second, about 3.3 s at 0.3 with one step per frame. Start also resumes
 * globally paused audio.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class FadeIn_Intro_Menu : MonoBehaviour
{

    public Texture2D fadeOutTexture;   
    public float fadeSpeed = 0.3f;    

    public int drawDepth = -1000;   
    private float alpha = 1.0f;       
    private int fadeDir = -1;        

    public void OnGUI()
    {

        // Runs on every GUI event, which can be several per frame, and each call adds its own
        // step.
        alpha += fadeDir * fadeSpeed * Time.deltaTime;

       alpha = Mathf.Clamp01(alpha);  

       GUI.color = new Color(GUI.color.r,GUI.color.g,GUI.color.b,alpha); 
       GUI.depth = drawDepth;         
          
       GUI.DrawTexture(new Rect(0,0,Screen.width, Screen.height), fadeOutTexture);    
   }

    public IEnumerator MyWaitFunction(float delay)

    {
        float timer = Time.time + delay;
        while (Time.time < timer) yield return null;
    }

    public void fadeIn()
    {
        fadeDir = -1;  
    }

    public void fadeOut()
    {
        fadeDir = 1;  
    }

    public void Start()

    {
        alpha = 1;

        fadeIn();

        
        AudioListener.pause = false;
    }
}
