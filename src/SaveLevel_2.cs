/*
 * One second after start, stores 1 under NewLevel2Save and sets YOU_GET_KEY01.GETKEY01 to 1.
 */
using UnityEngine;
using System.Collections;



[System.Serializable]
public class SaveLevel_2 : MonoBehaviour
{
	
	public IEnumerator Start ()
	{
		yield return new WaitForSeconds (1);
		PlayerPrefs.SetInt("NewLevel2Save", 1);
		YOU_GET_KEY01.GETKEY01 = 1;
	}
	
	public void Main ()
	{
	}
}
