/*
 * Serializable MonoBehaviour containing just an empty Main method and no fields.
 */
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class CarScriptAITires : MonoBehaviour
{
    public virtual void Main()
    {
    }
}
