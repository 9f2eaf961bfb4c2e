/*
 * Every frame, once YOU_GET_FILE_01.GETFILE01 equals 1, writes 1 under PlayerPrefs key File01.
 */
using UnityEngine;

[System.Serializable]
public class SaveFile01 : MonoBehaviour
{
	
	public void Update ()
	{
		
		if (YOU_GET_FILE_01.GETFILE01 ==1)
		PlayerPrefs.SetInt("File01", 1);
			
	}
	
	public void Main ()
	{
	}
}
