/*
 * Every frame, once YOU_GET_FILE_05.GETFILE05 equals 1, writes 1 under PlayerPrefs key File05.
 */
using UnityEngine;

[System.Serializable]
public class SaveFile05 : MonoBehaviour
{
	
	public void Update ()
	{
		
		if (YOU_GET_FILE_05.GETFILE05 ==1)
		PlayerPrefs.SetInt("File05", 1);
			
	}
	
	public void Main ()
	{
	}
}
