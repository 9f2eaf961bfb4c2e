/*
 * Serializable enum naming a menu page: None, Main, Options or Credits.
 */
using UnityEngine;
using System;

[System.Serializable]
public enum Page {
    None,
    Main,
    Options,
    Credits
}
