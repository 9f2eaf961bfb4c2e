/*
 * Every frame, once YOU_GET_FILE_06.GETFILE06 equals 1, writes 1 under PlayerPrefs key File06.
 */
using UnityEngine;

[System.Serializable]
public class SaveFile06 : MonoBehaviour
{
	
	public void Update ()
	{
		
		if (YOU_GET_FILE_06.GETFILE06 ==1)
		PlayerPrefs.SetInt("File06", 1);
			
	}
	
	public void Main ()
	{
	}
}
