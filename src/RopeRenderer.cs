/*
 * Declares a serializable MonoBehaviour containing just an empty Main method.
 */
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class RopeRenderer : MonoBehaviour
{

    public virtual void Main()
    {
    }
}
