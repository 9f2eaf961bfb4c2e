/*
 * When this object enters a trigger tagged PHONE_RINGS, it sets the static gotHit flag and plays
 * the assigned music. It then destroys the trigger object, so that trigger cannot start the music
 * again.
 */
using UnityEngine;

[System.Serializable]
public class Start_Music_Level_01 : MonoBehaviour
{
	
	public AudioSource Music_Level_01;

	public static bool gotHit;
	
	
	public void OnTriggerEnter (Collider hit)
	{
		if(hit.gameObject.tag == "PHONE_RINGS"){
			
		gotHit = true;
		
		Music_Level_01.Play();
		
		Destroy(hit.gameObject);
		
		}
	
		
		
	}
	
		public void Main ()
	{
	}
}
