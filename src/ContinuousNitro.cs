/*
 * Declares a serializable MonoBehaviour whose single method, Main, is empty.
 */
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class ContinuousNitro : MonoBehaviour
{

    public virtual void Main()
    {
    }
}
