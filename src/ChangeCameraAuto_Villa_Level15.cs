/*
 * At scene start, the second level-one camera becomes the only one of the four assigned cameras
 * that renders.
 */
using UnityEngine;

[System.Serializable]
public class ChangeCameraAuto_Villa_Level15 : MonoBehaviour {

	public Camera CAMERA00_LEVEL01;
	public Camera CAMERA01_LEVEL01;
	public Camera CAMERA_SEGUE_DA_LONTANO_LEVEL07;
	public Camera CAMERA_RUINS_LEVEL01;
	void Start () {
		
		// Start reads all four fields, so each must be assigned in the Inspector.
		CAMERA00_LEVEL01 .camera .enabled = false;
		CAMERA01_LEVEL01 .camera .enabled = true;
		CAMERA_RUINS_LEVEL01 .camera .enabled = false;
		CAMERA_SEGUE_DA_LONTANO_LEVEL07 .camera .enabled = false;
	}
	
	void Main () {
	
	}
}
