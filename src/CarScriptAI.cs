/*
 * Declares a serializable MonoBehaviour whose only method, Main, does nothing.
 */
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class CarScriptAI : MonoBehaviour
{

    public virtual void Main()
    {
    }
}
