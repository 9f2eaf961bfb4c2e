/*
 * Opens and closes a map on the M key with sounds and a full-screen fading overlay. Opening stops
 * running coroutines, sets static fadeinperlibro to 1, shows the GUI texture and disables
 * Pause_con_AMMO_GUI_4. Closing sets fadeinperlibro to 2, re-enables that component, and hides the
 * texture after a delay.
 */
using UnityEngine;
using System.Collections;

public class ATTIVA_GUI_TEXTURE_MAP_CON_M : MonoBehaviour {
	public bool map = false;
	public float timeScale = 1.0f;
	public AudioSource TurningPage;
	public AudioSource CloseBook;
	
	
    public Texture2D fadeOutTexture;
    static public int fadeinperlibro = 2;    
	public float fadeSpeed = 0.3f;       
	public int drawDepth = -1000;   

	private float alpha = -1.0f;    
	private int fadeDir = -1;      
	
		
	
	public void Update () {
	
	
		if(Input.GetKeyDown("m")){		
		if(!map){			
                 // Cancels a pending close, so its delayed hide and CloseBook sound cannot hit the
                 // newly opened map.
                 StopAllCoroutines();
                 fadeinperlibro = 1;  
                 TurningPage.Play();	
                 StartCoroutine(FADEINOUT_STOPTIME());
                 
                 map =  true;
		       guiTexture.enabled = true;
		       ((Behaviour)GetComponent("Pause_con_AMMO_GUI_4")).enabled=false;			
		} else {
		       StartCoroutine(FADEINOUT_TIME());
		       fadeinperlibro = 2;
		       map =  false;		       
		       ((Behaviour)GetComponent("Pause_con_AMMO_GUI_4")).enabled=true;
		}
		}
	
	}
	
	
	
	 public void OnGUI(){

    	alpha += fadeDir * fadeSpeed * Time.deltaTime;
    	alpha= Mathf.Clamp01(alpha);   

   		GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, alpha);
    	GUI.depth = drawDepth;
    	GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), fadeOutTexture); 
   	
   	
	}
	
	
	public void fadeIn(){    

    	fadeDir = -1;
	}

	public void fadeOut(){   

    	fadeDir = 1;
	}
	
	
	
	  /// <summary>
	  /// Sets the overlay fully opaque and fades it out: at fadeSpeed 0.3 it takes about 3.3
	  /// seconds to reach 0.
	  /// </summary>
	  public IEnumerator FADEINOUT_STOPTIME(){
	  alpha=1;     
	  fadeIn();
	  yield return new WaitForSeconds(0.7f);
	  }
	
	  /// <summary>
	  /// Alpha -1 clamps to 0 and rises for 1.1 seconds, to about 0.33. Then the texture hides and
	  /// alpha jumps to 1, fading out over about 3.3 seconds.
	  /// </summary>
	  public IEnumerator FADEINOUT_TIME(){
	  alpha=-1;
	  fadeOut();  	  
	  yield return new WaitForSeconds(1.1f);
	   guiTexture.enabled = false;	
	  alpha=1;
	  fadeIn();  
	  CloseBook.Play();		
	  }
	
   	
	
}
