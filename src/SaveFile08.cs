/*
 * Every frame, once YOU_GET_FILE_08.GETFILE08 equals 1, writes 1 under PlayerPrefs key File08.
 */
using UnityEngine;

[System.Serializable]
public class SaveFile08 : MonoBehaviour
{
	


	public void Update ()
	{
		
		if (YOU_GET_FILE_08.GETFILE08 ==1)
		PlayerPrefs.SetInt("File08", 1);
			
	}
	
	public void Main ()
	{
	}
}
