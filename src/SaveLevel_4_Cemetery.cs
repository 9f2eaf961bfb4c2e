/*
 * One second after start, stores 1 under NewLevel4Save and sets the static GETKEY01 and
 * GETCEMETERYKEY flags to 1.
 */
using UnityEngine;
using System.Collections;


[System.Serializable]
public class SaveLevel_4_Cemetery : MonoBehaviour
{
	
	public IEnumerator Start ()
	{
		yield return new WaitForSeconds (1);
		PlayerPrefs.SetInt("NewLevel4Save", 1);
		YOU_GET_KEY01.GETKEY01 = 1;
		YOU_GET_CEMETERYKEY.GETCEMETERYKEY = 1;
	}
	
	public void Main ()
	{
	}
}
