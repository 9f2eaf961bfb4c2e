/*
 * ACH_01 starts at 2 and becomes 1 when this object touches an object tagged ACH_01. That object
 * is destroyed, so the change happens only once per tagged object.
 */
using UnityEngine;

[System.Serializable]
public class Steam_Achievement_01 : MonoBehaviour
{
	public static int ACH_01 = 2;
	
	public void OnTriggerEnter (Collider hit)
	{
		if(hit.gameObject.tag == "ACH_01"){
		
		ACH_01 = 1;
		
		Destroy(hit.gameObject);
		
			
		Debug.Log ("Hai toccato l'oggetto");
			}
		}
	
	
		public void Main ()
	{
	}
}
