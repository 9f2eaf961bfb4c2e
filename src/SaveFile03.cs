/*
 * Every frame, once YOU_GET_FILE_03.GETFILE03 equals 1, writes 1 under PlayerPrefs key File03.
 */
using UnityEngine;

[System.Serializable]
public class SaveFile03 : MonoBehaviour
{
	
	public void Update ()
	{
		
		if (YOU_GET_FILE_03.GETFILE03 ==1)
		PlayerPrefs.SetInt("File03", 1);
			
	}
	
	public void Main ()
	{
	}
}
