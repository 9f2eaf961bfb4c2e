using UnityEngine;
using System.Collections;

/// <summary>
/// Toggles this object's material between its starting color and the same color at zero alpha.
/// </summary>
[System.Serializable]
public class FadeInOut_GameObject : MonoBehaviour
{
    public float fadeTime = 2;

    private Color solidColor;

    private Color fadedColor;

    private bool fading = false;

    private bool faded = false;

    public void Start()
    {
        // Reading renderer.material gives this renderer its own material copy, so other objects
        // sharing it keep their color.
        solidColor = renderer.material.color;

        fadedColor = new Color(solidColor.r, solidColor.g, solidColor.b, 0.0f);
    }
    public void Update()
    {

        // GetKey is true every frame the key is held. The fading flag blocks a restart, so holding
        // F toggles again after each fade ends.
        if ((fading == false) && Input.GetKey("f"))
        {
            if (faded == true)
            {
                StartCoroutine(FadeIn());
            }
            else if (faded == false)
            {
                StartCoroutine(FadeOut());
            }
        }
    }

    public IEnumerator FadeIn()
    {
        fading = true;

        float t = 0;

        // With a fadeTime of 0 or less the loop never runs, and the color is set at once.
        while (t < fadeTime)
        {
            renderer.material.color = Color.Lerp(fadedColor, solidColor, t / fadeTime);

            yield return null; // Come back next frame to continue where we left off.

            t += Time.deltaTime;
        }
        renderer.material.color = solidColor;

        fading = false;

        faded = false;
    }

    public IEnumerator FadeOut()
    {
        fading = true;

        float t = 0;

        while (t < fadeTime)
        {
            renderer.material.color = Color.Lerp(solidColor, fadedColor, t / fadeTime);

            yield return null; // Come back next frame to continue where we left off.

            t += Time.deltaTime;
        }
        renderer.material.color = fadedColor;

        fading = false;

        faded = true;
    }

}
