/*
 * Opens a quit prompt when Escape is pressed. While showMoreGui is true, each OnGUI pass draws the
 * prompt and keeps all audio paused. Choosing the second button resumes audio and hides the
 * prompt, and choosing the first quits the application.
 */
using System;
using UnityEngine;

[Serializable]
public class Do_you_want_quit_game : MonoBehaviour
{
    private int selectedToolbar;

    private string[] toolbarStrings;

    public bool showMoreGui;

    public Do_you_want_quit_game()
    {
        toolbarStrings = new string[]{"Yes", "No, Back to Game"};
    }

    public virtual void OnGUI()
    {
        if (Input.GetKeyDown("escape")) showMoreGui = true;
        if (showMoreGui) ExtraGUI();
    }

    public virtual void ExtraGUI()
    {
        GUI.Box(new Rect(280, 190, 210, 25), "Do you want to quit the demo?");
        AudioListener.pause = true;
        // The toolbar leaves 50 pixels on each side, so an 800-pixel-wide screen gives a 700-pixel
        // bar starting at x=50. Index 0 is "Yes" and index 1 is "No, Back to Game".
        selectedToolbar = GUI.Toolbar(new Rect(50, 220, Screen.width - 100, 30), selectedToolbar, toolbarStrings);
        // GUI.changed is set only when a control changed during this pass, so these branches react
        // to a new selection rather than to every repaint.
        if (GUI.changed)
        {
            if (selectedToolbar == 1)
            {
                AudioListener.pause = false;
                showMoreGui = false;
            }
            if (selectedToolbar == 0) Application.Quit();
        }
    }

    public virtual void Main()
    {
    }
}
