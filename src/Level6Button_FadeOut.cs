/*
 * Drives the level 6 menu button and a full-screen fade overlay, both gated on the level 6 save
 * flag being 1. OnGUI redraws the texture each GUI pass at an alpha that drifts by fadeDir. A
 * click reverses the fade, then raises the shared audio flag and loads the scene, one second
 * apart.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Level6Button_FadeOut : MonoBehaviour
{
    public AudioSource mySound;
	public Texture2D fadeOutTexture;
	public float fadeSpeed = 0.3f;
	public int drawDepth = -1000;

    public static int color_text = 2;
    
	private float alpha = 1.0f;
	private int fadeDir = -1;
    /// <summary>
    /// Reset to 0 in Start and set to 1 one second after a click.
    /// </summary>
    public static int MenuFadeOutAudio;


    public virtual void  Start ()
	{
	    if (PlayerPrefs.GetInt("NewLevel6Save") == 1) GameObject.Find("Level6Locked").renderer.enabled = false;
        MenuFadeOutAudio = 0;
	}
	
	public virtual void  OnGUI (){
        
		// With fadeSpeed 0.3, alpha takes about 3.3 s to cross from 1 to 0.
		alpha += fadeDir * fadeSpeed * Time.deltaTime;	
		alpha = Mathf.Clamp01(alpha);	
		Color guiColor = GUI.color;
		guiColor.a = alpha;
		GUI.color = guiColor;
		GUI.depth = drawDepth;
		GUI.DrawTexture (new Rect(0, 0, Screen.width, Screen.height), fadeOutTexture);
    }
    
    public virtual IEnumerator MyWaitFunction (float delay)
	{
		float timer = Time.time + delay;
		
		while (Time.time < timer)
		{
			yield return null;
		}
	}

    public virtual void  OnMouseEnter (){
	    if (PlayerPrefs.GetInt("NewLevel6Save") == 1)
	    {
	        renderer.material.color = Color.red;
            color_text = 1;
        }
        else
	    {
	        renderer.material.color = Color.black;
            color_text = 1;
        }
        
	}
	
	public virtual void  OnMouseExit (){
		renderer.material.color = Color.white;
        color_text = 2;
	}


	public virtual IEnumerator OnMouseDown (){
        if (PlayerPrefs.GetInt("NewLevel6Save") == 1)
        {
            mySound.Play();
            // The next clamp turns -1 into 0, so the fade-out starts transparent and reaches only
            // about 0.6 before the scene loads two seconds later.
            alpha = -1;
            fadeOut();
            Screen.lockCursor = true;
            yield return StartCoroutine(MyWaitFunction(1f));
            MenuFadeOutAudio = 1;
            yield return StartCoroutine(MyWaitFunction(1f));
            Screen.lockCursor = false;
            Application.LoadLevel ("Prototype_Night_Big_Puppet");
        }
	}
	
	public virtual void  fadeIn (){
		fadeDir = -1;	
	}
	
	public virtual void  fadeOut (){
		fadeDir = 1;	
	}

}
