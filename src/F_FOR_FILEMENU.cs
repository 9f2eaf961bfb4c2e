/*
 * Toggles an in-game file menu with the F key. Opening freezes the player by disabling six sibling
 * components and shows the cursor. After a delay it lists a button for each file whose
 * YOU_GET_FILE_nn.GETFILEnn flag is 1. Closing hides the menu and re-enables those components.
 * Each toggle starts a set of timed coroutines, and the bool file, set only by those coroutines,
 * decides both which branch the next F press takes and whether OnGUI draws the menu. The picked
 * file is published through the public static file_readNN ints, and fadeinblackfilemenu reports
 * whether the menu is open or closed.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]

public class F_FOR_FILEMENU : MonoBehaviour
{
    /// <summary>
    /// True only while the menu is drawn. It turns true 0.7 s after opening and false 0.1 s after
    /// closing, so within those windows an F press still takes the branch of the previous state.
    /// </summary>
    public bool file = false;

    private float alpha = -1;

    private int fadeDir = -1;
    public float timeScale = 1;

    public AudioSource OpenFileMenu;

    public AudioSource TurnFileMenu;

    public Texture2D black_texture_non_serve;
    public int fadeSpeed = 1;

    public int drawDepth = -1000;
    [System.NonSerialized]
    public static int fadeinblackfilemenu = 3;
    [System.NonSerialized]
    public static int file_read01 = 2;
    [System.NonSerialized]
    public static int file_read02 = 2;
    [System.NonSerialized]
    public static int file_read03 = 2;
    [System.NonSerialized]
    public static int file_read04 = 2;
    [System.NonSerialized]
    public static int file_read05 = 2;
    [System.NonSerialized]
    public static int file_read06 = 2;
    [System.NonSerialized]
    public static int file_read07 = 2;
    [System.NonSerialized]
    public static int file_read08 = 2;
    [System.NonSerialized]
    public static int file_read09 = 2;
    [System.NonSerialized]
    public static int file_read010 = 2;
    [System.NonSerialized]
    public static int file_read011 = 2;
    [System.NonSerialized]
    public static int fadeinblack_filecontrol = 2;

    public void Start()
    {
        // The cursor stays hidden during play and is shown only while the menu is open.
        Screen.showCursor = false;
    }

    /// <summary>
    /// F works only while both other scripts' static flags read 2. The if has no braces, so it
    /// governs the whole open/close if-else below.
    /// </summary>
    public void Update()
    {
        //pause
        if ((ATTIVA_GUI_TEXTURE_CONTROLS_CON_C.fadeinperlibro == 2) && (Pause_con_AMMO_GUI_4.SPARA == 2) && Input.GetKeyDown("f"))


            if (file == false)
            {
                // Cancels every coroutine still pending here. This includes the re-enable step of
                // a recent close, which would otherwise turn the controls back on mid-opening, and
                // an earlier opening wait, which is then restarted.
                StopAllCoroutines();
                StartCoroutine(AperturaFileMenuAudio());

                Screen.showCursor = true;

                // The menu appears 0.7 s later, after the fade step at 0.4 s. The components
                // disabled next are looked up by type name on this GameObject; if one is absent,
                // the null result throws and the rest of this opening is skipped.
                StartCoroutine(AspettaGUIapertura());

                    (GetComponent("Pause_con_AMMO_GUI_4") as MonoBehaviour).enabled = false;
                    (GetComponent("ATTIVA_GUI_TEXTURE_MAP_CON_M_IN_HUMAN") as MonoBehaviour).enabled = false;
                    (GetComponent("fireBall_CON_CURA_E_FINALE_AMMO_GUI_4") as MonoBehaviour).enabled = false;
                    (GetComponent("PlatformCharacterController") as MonoBehaviour).enabled = false;
                    (GetComponent("NormalCharacterMotor") as MonoBehaviour).enabled = false;
                    (GetComponent("ATTIVA_GUI_TEXTURE_CONTROLS_CON_C") as MonoBehaviour).enabled = false;

                    // Marks the menu open at once, before the delayed fade and display.
                    fadeinblackfilemenu = 1;
                    StartCoroutine(FADEINOUT_STOPTIME_F_FOR_FILEMENU());
            }
            else
            {
                Screen.showCursor = false;

                // Closing plays the same OpenFileMenu sound, again 0.1 s after the key press.
                StartCoroutine(AperturaFileMenuAudio());        
                   
                    fadeinblackfilemenu = 2;

                    // Closing clears any selection, so the next opening starts with no file
                    // marked.
                    file_read01 = 2;
                    file_read02 = 2;
                    file_read03 = 2;
                    file_read04 = 2;
                    file_read05 = 2;
                    file_read06 = 2;
                    file_read07 = 2;
                    file_read08 = 2;
                    file_read09 = 2;
                    file_read010 = 2;
                    file_read011 = 2;

                // Close order: the menu is hidden at 0.1 s, the fade is reversed at 0.3 s and the
                // controls are re-enabled at 0.7 s.
                StartCoroutine(AspettaGUIchiusura());
                StartCoroutine(FADEINOUT_TIME_F_FOR_FILEMENU());
            }
    }
    /// <summary>
    /// Sets file after the opening delay; the StopAllCoroutines in Update cancels it if F is
    /// pressed again first.
    /// </summary>
    public IEnumerator AspettaGUIapertura()
    {
        yield return new WaitForSeconds(0.7f);
        file = true;
    }
    public IEnumerator AspettaGUIchiusura()
    {
        yield return new WaitForSeconds(0.1f);
        file = false;
    }
    /// <summary>
    /// Shared by open and close. TurnFileMenu is played only by the file buttons.
    /// </summary>
    public IEnumerator AperturaFileMenuAudio()
    {
        yield return new WaitForSeconds(0.1f);
        OpenFileMenu.Play();
    }

    public void fadeIn()
    {
        fadeDir = -1;
    }
    public void fadeOut()
    {
        fadeDir = 1;
    }
    /// <summary>
    /// Opening step fired 0.4 s after the key press, between the sound at 0.1 s and the menu at 0.7
    /// s.
    /// </summary>
    public IEnumerator FADEINOUT_STOPTIME_F_FOR_FILEMENU()
    {
        yield return new WaitForSeconds(0.4f);
        alpha = -1;
        fadeOut();
    }
    public IEnumerator FADEINOUT_TIME_F_FOR_FILEMENU()
    {
        yield return new WaitForSeconds(0.3f);
        alpha = 1;
        fadeIn();

        // Re-enabling comes 0.7 s after the close key, 0.6 s after the menu has vanished. Like the
        // disabling, it needs each named component to be present.
        yield return new WaitForSeconds(0.4f);

            (GetComponent("Pause_con_AMMO_GUI_4") as MonoBehaviour).enabled = true;
            (GetComponent("ATTIVA_GUI_TEXTURE_MAP_CON_M_IN_HUMAN") as MonoBehaviour).enabled = true;
            (GetComponent("fireBall_CON_CURA_E_FINALE_AMMO_GUI_4") as MonoBehaviour).enabled = true;
            (GetComponent("PlatformCharacterController") as MonoBehaviour).enabled = true;
            (GetComponent("NormalCharacterMotor") as MonoBehaviour).enabled = true;
            (GetComponent("ATTIVA_GUI_TEXTURE_CONTROLS_CON_C") as MonoBehaviour).enabled = true;
    }
    public void OnGUI()

    {
        // Nothing is drawn while file is false, including during the 0.7 s opening delay.
        if (file == true)
        {

            // The header sits at a tenth of the screen height, integer-divided: 720 pixels gives y
            // = 72.
            GUI.Box(new Rect(70, Screen.height / 10, 100, 30),
        new GUIContent("MENU FILE"));

            // Each file's button shows only once its YOU_GET_FILE_nn flag is 1. Positions are
            // fixed per file, so missing files leave gaps in the list.
            if (YOU_GET_FILE_01.GETFILE01 == 1)
            {
                // Buttons are 45 pixels apart around the screen middle, from -225 for FILE 01 to
                // +225 for FILE 11. At 720 pixels high that is y = 135 to 585; below 450 pixels,
                // FILE 01 starts above the top edge.
                if (GUI.Button(new Rect(70, Screen.height / 2 - 225, 100, 30),
        "FILE 01"))
                {
                    // Picking a file makes its flag the only one at 1. Clicking the selected file
                    // again keeps it at 1 and replays the page sound.
                    file_read01 = 1;
                    TurnFileMenu.Play();

                    file_read02 = 2;
                    file_read03 = 2;
                    file_read04 = 2;
                    file_read05 = 2;
                    file_read06 = 2;
                    file_read07 = 2;
                    file_read08 = 2;
                    file_read09 = 2;
                    file_read010 = 2;
                    file_read011 = 2;
                    
                }
            }
            if (YOU_GET_FILE_02.GETFILE02 == 1)
            {
                if (GUI.Button(new Rect(70, Screen.height / 2 - 180, 100, 30),
        "FILE 02"))
                {
                    file_read02 = 1;
                    TurnFileMenu.Play();

                    file_read01 = 2;
                    file_read03 = 2;
                    file_read04 = 2;
                    file_read05 = 2;
                    file_read06 = 2;
                    file_read07 = 2;
                    file_read08 = 2;
                    file_read09 = 2;
                    file_read010 = 2;
                    file_read011 = 2;
                }
            }
            if (YOU_GET_FILE_03.GETFILE03 == 1)
            {
                if (GUI.Button(new Rect(70, Screen.height / 2 - 135, 100, 30),
        "FILE 03"))
                {
                    file_read03 = 1;
                    TurnFileMenu.Play();

                    file_read01 = 2;
                    file_read02 = 2;
                    file_read04 = 2;
                    file_read05 = 2;
                    file_read06 = 2;
                    file_read07 = 2;
                    file_read08 = 2;
                    file_read09 = 2;
                    file_read010 = 2;
                    file_read011 = 2;
                }
            }
            if (YOU_GET_FILE_04.GETFILE04 == 1)
            {
                if (GUI.Button(new Rect(70, Screen.height / 2 - 90, 100, 30),
        "FILE 04"))
                {
                    file_read04 = 1;
                    TurnFileMenu.Play();

                    file_read01 = 2;
                    file_read02 = 2;
                    file_read03 = 2;
                    file_read05 = 2;
                    file_read06 = 2;
                    file_read07 = 2;
                    file_read08 = 2;
                    file_read09 = 2;
                    file_read010 = 2;
                    file_read011 = 2;
                }
            }
            if (YOU_GET_FILE_05.GETFILE05 == 1)
            {
                if (GUI.Button(new Rect(70, Screen.height / 2 - 45, 100, 30),
        "FILE 05"))
                {
                    file_read05 = 1;
                    TurnFileMenu.Play();

                    file_read01 = 2;
                    file_read02 = 2;
                    file_read03 = 2;
                    file_read04 = 2;
                    file_read06 = 2;
                    file_read07 = 2;
                    file_read08 = 2;
                    file_read09 = 2;
                    file_read010 = 2;
                    file_read011 = 2;
                }
            }
            if (YOU_GET_FILE_06.GETFILE06 == 1)
            {
                if (GUI.Button(new Rect(70, Screen.height / 2, 100, 30),
        "FILE 06"))
                {
                    file_read06 = 1;
                    TurnFileMenu.Play();

                    file_read01 = 2;
                    file_read02 = 2;
                    file_read03 = 2;
                    file_read04 = 2;
                    file_read05 = 2;
                    file_read07 = 2;
                    file_read08 = 2;
                    file_read09 = 2;
                    file_read010 = 2;
                    file_read011 = 2;
                }
            }
            if (YOU_GET_FILE_07.GETFILE07 == 1)
            {
                if (GUI.Button(new Rect(70, Screen.height / 2 + 45, 100, 30),
        "FILE 07"))
                {
                    file_read07 = 1;
                    TurnFileMenu.Play();

                    file_read01 = 2;
                    file_read02 = 2;
                    file_read03 = 2;
                    file_read04 = 2;
                    file_read05 = 2;
                    file_read06 = 2;
                    file_read08 = 2;
                    file_read09 = 2;
                    file_read010 = 2;
                    file_read011 = 2;
                }
            }
            if (YOU_GET_FILE_08.GETFILE08 == 1)
            {
                if (GUI.Button(new Rect(70, Screen.height / 2 + 90, 100, 30),
        "FILE 08"))
                {
                    file_read08 = 1;
                    TurnFileMenu.Play();

                    file_read01 = 2;
                    file_read02 = 2;
                    file_read03 = 2;
                    file_read04 = 2;
                    file_read05 = 2;
                    file_read06 = 2;
                    file_read07 = 2;
                    file_read09 = 2;
                    file_read010 = 2;
                    file_read011 = 2;
                }
            }
            if (YOU_GET_FILE_09.GETFILE09 == 1)
            {
                if (GUI.Button(new Rect(70, Screen.height / 2 + 135, 100, 30),
        "FILE 09"))
                {
                    file_read09 = 1;
                    TurnFileMenu.Play();

                    file_read01 = 2;
                    file_read02 = 2;
                    file_read03 = 2;
                    file_read04 = 2;
                    file_read05 = 2;
                    file_read06 = 2;
                    file_read07 = 2;
                    file_read08 = 2;
                    file_read010 = 2;
                    file_read011 = 2;
                }
            }
            if (YOU_GET_FILE_10.GETFILE10 == 1)
            {
                if (GUI.Button(new Rect(70, Screen.height / 2 + 180, 100, 30),
        "FILE 10"))
                {
                    file_read010 = 1;
                    TurnFileMenu.Play();

                    file_read01 = 2;
                    file_read02 = 2;
                    file_read03 = 2;
                    file_read04 = 2;
                    file_read05 = 2;
                    file_read06 = 2;
                    file_read07 = 2;
                    file_read08 = 2;
                    file_read09 = 2;
                    file_read011 = 2;
                }
            }
            // FILE 11 is the lowest button. Each branch must clear all ten other flags to keep the
            // single-selection rule.
            if (YOU_GET_FILE_11.GETFILE11 == 1)
            {
                if (GUI.Button(new Rect(70, Screen.height / 2 + 225, 100, 30),
        "FILE 11"))
                {
                    file_read011 = 1;
                    TurnFileMenu.Play();

                    file_read01 = 2;
                    file_read02 = 2;
                    file_read03 = 2;
                    file_read04 = 2;
                    file_read05 = 2;
                    file_read06 = 2;
                    file_read07 = 2;
                    file_read08 = 2;
                    file_read09 = 2;
                    file_read010 = 2;
                }
            }
        }
     }
}
