/*
 * Serializable data holder for a screen rectangle, integer command, image, style and text.
 */
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class ButtonData
{
    public Rect bounds;
    public int command;
    public Texture image;
    public string style;
    public string text;
}
