/*
 * Times the credits scene. The cover texture fades away at the start, returns after 48 s, and 4 s
 * later MainMenuLoad is loaded, 52 s in all.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class FadeOut_Credit_Prototype_Night : MonoBehaviour
{

    public Texture2D fadeOutTexture;    
    public float fadeSpeed = 0.3f;   

    public int drawDepth = -1000;    
    private float alpha = 1.0f;        
    private int fadeDir = -1;          

    public void OnGUI()
    {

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

    public IEnumerator Start()
    {
        // MyWaitFunction polls Time.time, which follows Time.timeScale, so a changed time scale
        // stretches these waits.
        yield return StartCoroutine(MyWaitFunction(48));

        alpha = -1;

        // At 0.3 per second with one step per frame, the cover is opaque after about 3.3 s, before
        // the load at 4 s.
        fadeOut();

        yield return StartCoroutine(MyWaitFunction(4));
        
           Application.LoadLevel("MainMenuLoad");
      }
}
