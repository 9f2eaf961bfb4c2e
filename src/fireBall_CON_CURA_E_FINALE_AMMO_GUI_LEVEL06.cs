/*
 * Drives a player object with three jobs: it draws a full-screen fade texture, it fires
 * projectiles, and it handles trigger pickups and hits through shared static counters. Fire2 fires
 * while the space key is held, the AimStraight animation plays and Pause_con_AMMO_GUI_4.SPARA is
 * above 1. A fatal enemy hit fades to opaque, waits 1.8 seconds and loads scene index 28. Pickups
 * set only the "got" flags, with 1 for taken and 2 for refused. Holding space loops the breath
 * sound, and releasing space ends the loop.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class fireBall_CON_CURA_E_FINALE_AMMO_GUI_LEVEL06 : MonoBehaviour {
	
	public Texture2D fadeOutTexture;
	public float fadeSpeed = 0.3f;
	public int drawDepth = -1000;
	/// <summary>
	/// Alpha begins at 1 and fadeDir at -1, so each scene opens covered and fades in at fadeSpeed
	/// per second.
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
	
	//INVENTORY
	[System.NonSerialized]
    public static int YOUGETHEALTH_TEXTURE = 2;
	
	void OnGUI(){	
		// OnGUI can run more than once per frame, and each run advances alpha; clamping keeps it
		// within 0 to 1.
		alpha += fadeDir * fadeSpeed * Time.deltaTime;	
		alpha = Mathf.Clamp01(alpha);	
			
		Color newColor = GUI.color;
		newColor.a = alpha;
		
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
			// The respawn position is applied after Update, once per fall, and then the flag is
			// cleared.
			transform.position = new Vector3(0.0f, 4.0f, 0.0f); //where do you wanna spawn
			dead = false;
		}
	}
	
	/// <summary>
	/// Running as a coroutine lets the fatal-hit branch wait before loading.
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
	
		if (hit.gameObject.tag == "MUNIZIONI")
			if(ammo < 6){ //LIMITE MUNIZIONI
    		gotHit = true;					
			ammo += 5;
			AmmoControl.AMMO += 5;
			ReloadAmmo.Play();
			Destroy(hit.gameObject);
			YOUGETAMMO_TEXTURE = 1;
			}else YOUGETAMMO_TEXTURE = 2;			
	
    	// This runs after the decrement above, so the enemy hit that brings LIVES below 1 starts
    	// the death fade.
    	if (hit.gameObject.tag == "enemyProjectile" && HealthControl.LIVES < 1){
        	gotHit = true;					
			FADEOUTDEAD();
			yield return new WaitForSeconds(1.8f);
		    // Load our Level
			Application.LoadLevel(28);
    	}
	}
		
	IEnumerator LightShotFireUpdate() {	
		LightShotFire.enabled = true;	
		yield return new WaitForSeconds(.05f);
		LightShotFire.enabled = false;
	}
	
	void Update () {					
		// Space must be held down and Fire2 pressed in the same frame as a playing AimStraight
		// animation; each press fires one shot.
		if(Pause_con_AMMO_GUI_4.SPARA > 1 && Input.GetKey ("space") && animation.IsPlaying("AimStraight") && Input.GetButtonDown ("Fire2")){ //possiamo scegliere la velocita tra press/release
   			if (ammo > 0){
   				Transform instPref = (Transform)Instantiate(bullitPrefab, transform.Find("spawnPoint").transform.position, Quaternion.identity); 
				// The tag keeps the player's projectile apart from the enemyProjectile tag, which
				// removes a life on contact.
				instPref.tag = "wormProjectile";
   				instPref.rigidbody.AddForce(transform.forward*6000);
   				ammo --;
				AmmoControl.AMMO --;
				StartCoroutine(LightShotFireUpdate());
				ShotFireAudio.Play();
				BulletFalling.Play();			
				
				//LIGHT, SMOKE, SHELL
				Transform instPref2 = (Transform)Instantiate(gun_smoke, transform.Find("spawnPoint").transform.position, Quaternion.identity);
				Transform instPref3 = (Transform)Instantiate(light_gun, transform.Find("spawnPoint2").transform.position, Quaternion.identity);
			}else NoShotFireAudio.Play();		
		}
		
		//QUAND ATTIVO LO SPARO
		if(Pause_con_AMMO_GUI_4.SPARA == 1)
			BreathBeforeShot.Stop();
		// The sound loops while space is held; on release only the loop flag is cleared, so the
		// current clip plays to its end and then stops.
		if (Input.GetKeyDown("space")) {                     
            BreathBeforeShot.Play();
            BreathBeforeShot.loop = true;  }
		    else if (Input.GetKeyUp("space")) {                     
            BreathBeforeShot.loop = false;
			}
	}

	void Main () {
	
	}


}
