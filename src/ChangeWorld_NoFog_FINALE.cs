/*
 * Pressing Backspace shows a fifteen-button toolbar along the top of the screen. The button at
 * index 4 quits and the one at index 5 hides the toolbar. Every other index loads a scene.
 */
using UnityEngine;

[System.Serializable]
public class ChangeWorld_NoFog_FINALE : MonoBehaviour {
	
	private int selectedToolbar=0;
	private string[] toolbarStrings = new string[] {"0", "1", "2","3","Exit","Close","4","5","6","7","8","9","10","11","12"};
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
	
		selectedToolbar = GUI.Toolbar(new Rect(10, 10,Screen.width-100, 30), selectedToolbar, toolbarStrings);
		
		// The branches run only when a click changes the selection, so re-clicking the button
		// already selected has no effect.
		if(GUI.changed){
			// For the first four buttons, label and scene differ: button "0" loads scene 1, and
			// button "3" loads scene 0.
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
			
			
			// From index 6 onward, the scene number equals the index minus 2 and matches the
			// label; for example, index 10 is labelled "8" and loads scene 8.
			if (selectedToolbar==6){
				Application.LoadLevel(4);
			}
			if (selectedToolbar==7){
				Application.LoadLevel(5);
			}
			if (selectedToolbar==8){
				Application.LoadLevel(6);
			}
			if (selectedToolbar==9){
				Application.LoadLevel(7);
			}
			if (selectedToolbar==10){
				Application.LoadLevel(8);
			}
			if (selectedToolbar==11){
				Application.LoadLevel(9);
			}
			if (selectedToolbar==12){
				Application.LoadLevel(10);
			}
			if (selectedToolbar==13){
				Application.LoadLevel(11);
			}
			if (selectedToolbar==14){
				Application.LoadLevel(12);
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
