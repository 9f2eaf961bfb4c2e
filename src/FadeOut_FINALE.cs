/*
 * Runs the same cycle as the credits scene: the cover fades away at the start, returns after 60 s,
 * and 3 s later build index 2 is loaded.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class FadeOut_FINALE : MonoBehaviour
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
        yield return StartCoroutine(MyWaitFunction(60));

        alpha = -1;

        // At 0.3 per second with one step per frame, alpha reaches only about 0.9 in the 3 s
        // before loading, so the screen is not fully covered when the level changes.
        fadeOut();

        yield return StartCoroutine(MyWaitFunction(3));
        
        Application.LoadLevel(2);
      }
}
