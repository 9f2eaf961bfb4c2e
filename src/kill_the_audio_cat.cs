/*
 * When a collider tagged TRIPOD enters, this plays the cat audio and sets static cat_killed to 1,
 * then after two seconds destroys that object and sets cat_killed back to 2.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class kill_the_audio_cat : MonoBehaviour {
	
	public AudioSource Audio_Cat;	

    [System.NonSerialized]
    public static int cat_killed = 2;
	
	IEnumerator OnTriggerEnter(Collider hit){	
	
	if (hit.gameObject.tag == "TRIPOD")
		{
		Audio_Cat.Play();
		cat_killed = 1;                               
        yield return new WaitForSeconds(2.0f);   //after A SECONDS, DO YOUR THINGS HERE
		Destroy(hit.gameObject);
		cat_killed = 2;
    	}
		//FINE MIO CODICE	
	}

	void Main () {
	
	}


}
