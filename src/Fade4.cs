/*
 * Serializable enum with two members naming a fade direction: In or Out.
 */
using UnityEngine;
using System;

[System.Serializable]
public enum Fade4 {
    In,
    Out
}
