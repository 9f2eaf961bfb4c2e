/*
 * Every frame, once YOU_GET_FILE_10.GETFILE10 equals 1, writes 1 under PlayerPrefs key File10.
 */
using UnityEngine;

[System.Serializable]
public class SaveFile10 : MonoBehaviour
{
	


	public void Update ()
	{
		
		if (YOU_GET_FILE_10.GETFILE10 ==1)
		PlayerPrefs.SetInt("File10", 1);
			
	}
	
	public void Main ()
	{
	}
}
