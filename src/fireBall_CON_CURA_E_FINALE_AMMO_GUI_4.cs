/*
 * Drives a player object with three jobs: it draws a full-screen texture fade in every GUI pass,
 * it fires projectiles from a child spawn point, and it reacts to trigger contacts. OnTriggerEnter
 * handles pickups and hits by changing HealthControl.LIVES, the static ammo and AmmoControl.AMMO
 * together. It also sets static 1/2 flags that other code can read. On a fatal enemy hit it fades
 * to opaque, waits 1.8 seconds and loads scene index 15. The statics are shared by every instance
 * and keep their values across scene loads.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class fireBall_CON_CURA_E_FINALE_AMMO_GUI_4 : MonoBehaviour {
	
	public Texture2D fadeOutTexture;
	public float fadeSpeed = 0.3f;
	public int drawDepth = -1000;
	/// <summary>
	/// Alpha starts at 1 so the screen begins covered; with fadeDir -1 and fadeSpeed 0.3 it clears
	/// in about 3.3 seconds of accumulated frame time.
	/// </summary>
	private float alpha = 1.0f;
	private int fadeDir = -1; //-1 == in, 1 == out
	
	/// MOTION 
	public float speed = 3.0f;
	public float rotateSpeed = 3.0f;

	/// FIRE BALL
	public Transform bullitPrefab;	

	/// BRAIN
	private bool dead;
	public int tumbleSpeed= 800;
	public float decreaseTime= 0.01f; //decay frequency
	public float decayTime= 0.01f;
    [System.NonSerialized]
    public static bool gotHit = false;
    private float[] backup = new float[]{800, 0.01f, 0.01f};	
	
	/// AUDIO
	public AudioSource ShotFireAudio;
	public AudioSource NoShotFireAudio;
	public AudioSource ReloadAmmo;
	public AudioSource BreathForLife;
	public AudioSource HitByEnemy;
	public AudioSource BreathBeforeShot;
	public AudioSource BulletFalling;
	
	/// LIGHT
	public Light LightShotFire;
	public Transform gun_smoke;
	public Transform light_gun;
	
	//AMMO
    [System.NonSerialized]
    public static int ammo = 10;
    [System.NonSerialized]
    public static int YOUGETAMMO_TEXTURE = 2;
	
	//INVENTORY800x600
	[System.NonSerialized]
    public static int YOUGETHEALTH_TEXTURE = 2;
    [System.NonSerialized]
    public static int YOUDONTNEEDAMMO_TEXTURE = 2;
    [System.NonSerialized]
    public static int YOUDONTNEEDHEALTH_TEXTURE = 2;
	
	void OnGUI(){	
		// OnGUI can run more than once per frame, and each run advances alpha; for example, at 60
		// fps and speed 0.3 each run lowers it by 0.005.
		alpha += fadeDir * fadeSpeed * Time.deltaTime;	
		alpha = Mathf.Clamp01(alpha);	
			
		Color newColor = GUI.color;
		newColor.a = alpha;
		
		// The alpha set on GUI.color tints the texture drawn next, so the fade texture shows at
		// the current alpha.
		GUI.color = newColor;
		
		GUI.depth = drawDepth;
		
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), fadeOutTexture);
	}
	
	// Dirs:
	public void fadeIn() { fadeDir = -1; } 
	public void fadeOut() { fadeDir = 1; } 
	//-----
	void FADEOUTDEAD() { alpha = -1; fadeOut();}
	
	void LateUpdate(){
		if (dead == true) {
			// LateUpdate runs after this frame's Update, so a fall sets dead in the trigger and
			// the position is reset here once, after which the flag clears.
			transform.position = new Vector3(0.0f, 4.0f, 0.0f); //where do you wanna spawn
			dead = false;
		}
	}
	
	/// <summary>
	/// Returning IEnumerator makes Unity run this handler as a coroutine, which is what lets the
	/// death branch below wait before loading a scene.
	/// </summary>
	IEnumerator OnTriggerEnter(Collider hit){	
		if (hit.gameObject.tag == "fallout"){ //ogetto dove dobbiamo precipitare e morire
			dead = true;
			HealthControl.LIVES --;
    	}
	
		if (hit.gameObject.tag == "enemyProjectile"){ // getObject a cui portere' danno
			gotHit = true;
			HealthControl.LIVES --;
			HitByEnemy.Play();
			Destroy(hit.gameObject);				
		}
	
		if (hit.gameObject.tag == "CURA")
			if(HealthControl.LIVES < 3){ //LIMITE CURA
    		gotHit = true;					
			HealthControl.LIVES ++;
			BreathForLife.Play();
			Destroy(hit.gameObject);
			YOUGETHEALTH_TEXTURE = 1;
			}else YOUGETHEALTH_TEXTURE = 2;
	
	// Runs after the heal above, so it shows only when the pickup was not taken.
	if (hit.gameObject.tag == "CURA")
		if(HealthControl.LIVES > 2 && YOUGETHEALTH_TEXTURE == 2){ 
    		gotHit = true;					
			YOUDONTNEEDHEALTH_TEXTURE = 1;
			}else YOUDONTNEEDHEALTH_TEXTURE = 2;
		
	if (hit.gameObject.tag == "MUNIZIONI")
			if(ammo < 6){ //LIMITE MUNIZIONI
    		gotHit = true;					
			ammo += 5;
			// AmmoControl.AMMO is changed by the same amount as ammo, here and when firing, so
			// both counts move together.
			AmmoControl.AMMO += 5;
			ReloadAmmo.Play();
			Destroy(hit.gameObject);
			YOUGETAMMO_TEXTURE = 1;
			}else YOUGETAMMO_TEXTURE = 2;
			
	// Checked after the refill, so it shows only when the pickup was not taken.
	if (hit.gameObject.tag == "MUNIZIONI")
		if(ammo > 5 && YOUGETAMMO_TEXTURE == 2){ 
    		gotHit = true;					
			YOUDONTNEEDAMMO_TEXTURE = 1;
			}else YOUDONTNEEDAMMO_TEXTURE = 2;
			
	
    // This check comes after the enemy hit has already decremented LIVES, so the hit that takes
    // LIVES from 1 to 0 triggers the fade and the scene load; deaths from falling do not reach it.
    if (hit.gameObject.tag == "enemyProjectile" && HealthControl.LIVES < 1){
        	gotHit = true;					
			FADEOUTDEAD();
			yield return new WaitForSeconds(1.8f);
		    // Load our Level
			Application.LoadLevel(15);
    	}
	}
		
	/// <summary>
	/// Switches the shot light on for 0.05 seconds as a brief flash; it is started as a coroutine
	/// so Update does not block.
	/// </summary>
	IEnumerator LightShotFireUpdate() {	
		LightShotFire.enabled = true;	
		yield return new WaitForSeconds(.05f);
		LightShotFire.enabled = false;
	}
	
	void Update () {					
		// Fire2 held aims while the aim animation is playing, and each Fire1 press fires.
		if(Pause_con_AMMO_GUI_4.SPARA > 1 && Input.GetButton("Fire2") && animation.IsPlaying("AimStraight") && Input.GetButtonDown ("Fire1")){ //possiamo scegliere la velocita tra press/release
   			if (ammo > 0){
   				Transform instPref = (Transform)Instantiate(bullitPrefab, transform.Find("spawnPoint").transform.position, Quaternion.identity); 
				// The wormProjectile tag keeps the player's own shots apart from enemyProjectile,
				// the tag that costs lives in OnTriggerEnter.
				instPref.tag = "wormProjectile";
   				// The push goes along the object's facing at force 6000, while the spawn rotation
   				// stays identity.
   				instPref.rigidbody.AddForce(transform.forward*6000);
   				ammo --;
				AmmoControl.AMMO --;
				StartCoroutine(LightShotFireUpdate());
				ShotFireAudio.Play();
				BulletFalling.Play();			
				
				//LIGHT, SMOKE, SHELL
				Transform instPref2 = (Transform)Instantiate(gun_smoke, transform.Find("spawnPoint").transform.position, Quaternion.identity);
				Transform instPref3 = (Transform)Instantiate(light_gun, transform.Find("spawnPoint2").transform.position, Quaternion.identity);
			}else{NoShotFireAudio.Play();}				
		}
		
		//QUAND ATTIVO LO SPARO
		if(Pause_con_AMMO_GUI_4.SPARA == 1)
			BreathBeforeShot.Stop();
		if(Input.GetButtonDown ("Jump"))				
			BreathBeforeShot.Play();
			
		// A Jump press starts the breath sound and a Jump release stops it; SPARA equal to 1 also
		// stops it above.
		if(Input.GetButtonDown ("Jump"))				
			BreathBeforeShot.Play();
		else if(Input.GetButtonUp ("Jump"))			
			BreathBeforeShot.Stop();
			
	}

	void Main () {
	
	}


}
