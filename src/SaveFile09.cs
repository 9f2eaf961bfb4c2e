/*
 * Every frame, once YOU_GET_FILE_09.GETFILE09 equals 1, writes 1 under PlayerPrefs key File09.
 */
using UnityEngine;

[System.Serializable]
public class SaveFile09 : MonoBehaviour
{
	
		public void Update ()
	{
		
		if (YOU_GET_FILE_09.GETFILE09 ==1)
		PlayerPrefs.SetInt("File09", 1);
			
	}
	
	public void Main ()
	{
	}
}
