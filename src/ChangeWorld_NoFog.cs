/*
 * Pressing Backspace shows a six-button toolbar across the top of the screen. A newly chosen
 * button loads scene 1, 2, 3 or 0, quits the application, or hides the toolbar again.
 */
using UnityEngine;

[System.Serializable]
public class ChangeWorld_NoFog : MonoBehaviour {
	
	private int selectedToolbar=0;
	private string[] toolbarStrings = new string[] {"0", "1", "2","3","Exit","Close"};
	public bool showMoreGui ;
	
	void OnGUI()
	{
	
	
		if(Input.GetKeyDown("backspace")){
			showMoreGui=true;
		}
		
		if(showMoreGui){
		ExtraGUI();
		}
		
	}
	
	
	
	public void ExtraGUI()
	{
	
		selectedToolbar = GUI.Toolbar(new Rect(50, 10,Screen.width-100, 30), selectedToolbar, toolbarStrings);
		
		// The branches run only when this frame's click changed the selection, so clicking the
		// button that is already selected does nothing.
		if(GUI.changed){
			if (selectedToolbar==0){
				Application.LoadLevel(1);
			}
			if (selectedToolbar==1){
				Application.LoadLevel(2);
			}
			
			if (selectedToolbar==2){
				Application.LoadLevel(3);
			}
			if (selectedToolbar==3){
				Application.LoadLevel(0);
			}
			
			if (selectedToolbar==4){
			Application.Quit();
			}
			if (selectedToolbar==5){
			showMoreGui=false;
			}
			
		}
	
	
		
	}

void Main (){}

}
