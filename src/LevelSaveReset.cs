/*
 * Sets the saved progress flags for ten levels in PlayerPrefs to zero as soon as the component
 * starts.
 */
using System;
using UnityEngine;

[Serializable]
public class LevelSaveReset : MonoBehaviour
{
    public virtual void Start()
    {
        Reset();
    }

    /// <summary>
    /// Unity also invokes a Reset method in the editor when the component is added or reset.
    /// </summary>
    public virtual void Reset()
    {
        PlayerPrefs.SetInt("NewLevel1Save", 0);
        PlayerPrefs.SetInt("NewLevel2Save", 0);
        PlayerPrefs.SetInt("NewLevel3Save", 0);
        PlayerPrefs.SetInt("NewLevel4Save", 0);
        PlayerPrefs.SetInt("NewLevel5Save", 0);
        PlayerPrefs.SetInt("NewLevel6Save", 0);
        PlayerPrefs.SetInt("NewLevel7Save", 0);
        PlayerPrefs.SetInt("NewLevel8Save", 0);
        PlayerPrefs.SetInt("NewLevel9Save", 0);
        PlayerPrefs.SetInt("NewLevel10Save", 0);
    }

    public virtual void Main()
    {
    }
}
