/*
 * Flashes fadeOutTexture over the whole screen when an object tagged enemyProjectile2 enters this
 * trigger while HealthControl.LIVES is above 0, then lets it fade away.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class FadeOut_Blood : MonoBehaviour
{

    public Texture2D fadeOutTexture;   
    public float fadeSpeed = 0.6f;     

    public int drawDepth = -1000;    
    /// <summary>
    /// The starting value of -1 is clamped to 0 on the first GUI call, so nothing shows before a
    /// hit.
    /// </summary>
    private float alpha = -1.0f;        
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

    public void OnTriggerEnter(Collider hit)
    {
        if (hit.gameObject.tag == "enemyProjectile2" && HealthControl.LIVES > 0)
        {
            StartCoroutine(HitbyEnemyKid());
        }
    }
    public IEnumerator HitbyEnemyKid()
    {
       
        // Each hit restarts at full opacity. With fadeDir staying -1, alpha drops 0.6 per second
        // and clears in about 1.7 s at one step per frame.
        alpha = 1;

        yield return StartCoroutine(MyWaitFunction(0.1f));

        fadeIn();  
    }
}
