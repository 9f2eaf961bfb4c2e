/*
 * Each frame, the shared static AMMO count picks this object's HUD texture: a count of n shows
 * field bullet(n-1), so 11 shows bullet10 and 1 shows bullet0.
 */
using System;
using UnityEngine;

[Serializable]
public class AmmoControl : MonoBehaviour
{
    /// <summary>
    /// Public and static, so every instance and any other script share this one count; its starting
    /// value of 11 selects bullet10.
    /// </summary>
    [NonSerialized]
    public static int AMMO = 11;

    /// <summary>
    /// Indexed by remaining ammo minus one: for example, 5 rounds left shows bullet4.
    /// </summary>
    public Texture2D bullet0;
    public Texture2D bullet1;
    public Texture2D bullet2;
    public Texture2D bullet3;
    public Texture2D bullet4;
    public Texture2D bullet5;
    public Texture2D bullet6;
    public Texture2D bullet7;
    public Texture2D bullet8;
    public Texture2D bullet9;
    public Texture2D bullet10;

    /// <summary>
    /// GetComponent runs again inside the matched branch, so this object needs a GUITexture, or the
    /// assignment throws on null.
    /// </summary>
    public virtual void Update()
    {
        // Read once so every branch compares the same value within a frame.
        int ammoCount = AMMO;
        // Values outside 1..11, including zero or negative, match no branch, so the last texture
        // set stays shown.
        if (ammoCount == 11)
        {
            GetComponent<GUITexture>().texture = bullet10;
        }
        else if (ammoCount == 10)
        {
            GetComponent<GUITexture>().texture = bullet9;
        }
        else if (ammoCount == 9)
        {
            GetComponent<GUITexture>().texture = bullet8;
        }
        else if (ammoCount == 8)
        {
            GetComponent<GUITexture>().texture = bullet7;
        }
        else if (ammoCount == 7)
        {
            GetComponent<GUITexture>().texture = bullet6;
        }
        else if (ammoCount == 6)
        {
            GetComponent<GUITexture>().texture = bullet5;
        }
        else if (ammoCount == 5)
        {
            GetComponent<GUITexture>().texture = bullet4;
        }
        else if (ammoCount == 4)
        {
            GetComponent<GUITexture>().texture = bullet3;
        }
        else if (ammoCount == 3)
        {
            GetComponent<GUITexture>().texture = bullet2;
        }
        else if (ammoCount == 2)
        {
            GetComponent<GUITexture>().texture = bullet1;
        }
        else if (ammoCount == 1)
        {
            GetComponent<GUITexture>().texture = bullet0;
        }
    }
}
