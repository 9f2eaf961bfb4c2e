/*
 * Every frame, once YOU_GET_FILE_04.GETFILE04 equals 1, writes 1 under PlayerPrefs key File04.
 */
using UnityEngine;

[System.Serializable]
public class SaveFile04 : MonoBehaviour
{
	
	public void Update ()
	{
		
		if (YOU_GET_FILE_04.GETFILE04 ==1)
		PlayerPrefs.SetInt("File04", 1);
			
	}
	
	public void Main ()
	{
	}
}
