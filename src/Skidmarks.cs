/*
 * Serializable MonoBehaviour with no state and an empty Main method.
 */
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class Skidmarks : MonoBehaviour
{

    public virtual void Main()
    {
    }
}
