/*
 * Every frame, once YOU_GET_FILE_02.GETFILE02 equals 1, writes 1 under PlayerPrefs key File02.
 */
using UnityEngine;

[System.Serializable]
public class SaveFile02 : MonoBehaviour
{
	
	public void Update ()
	{
		
		if (YOU_GET_FILE_02.GETFILE02 ==1)
		PlayerPrefs.SetInt("File02", 1);
			
	}
	
	public void Main ()
	{
	}
}
