/*
 * Serializable pair of a GUITexture and a GameObject reference, without behaviour.
 */
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class CheckPoint
{
    public GUITexture gui;
    public GameObject obj;
}
