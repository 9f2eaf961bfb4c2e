/*
 * When the object starts, stores 1 under the PlayerPrefs key NewLevel1Save.
 */
using UnityEngine;

[System.Serializable]
public class SaveLevel_1 : MonoBehaviour
{
	
	public void Start ()
	{
			PlayerPrefs.SetInt("NewLevel1Save", 1);
	
	}
	
	
	public void Main ()
	{
	}
}
