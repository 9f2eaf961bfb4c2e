/*
 * Every frame, once YOU_GET_FILE_07.GETFILE07 equals 1, writes 1 under PlayerPrefs key File07.
 */
using UnityEngine;

[System.Serializable]
public class SaveFile07 : MonoBehaviour
{
	
	public void Update ()
	{
		
		if (YOU_GET_FILE_07.GETFILE07 ==1)
		PlayerPrefs.SetInt("File07", 1);
			
	}
	
	public void Main ()
	{
	}
}
