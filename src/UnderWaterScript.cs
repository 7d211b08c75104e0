/*
 * Declares a serializable MonoBehaviour whose single Main method is empty.
 */
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class UnderWaterScript : MonoBehaviour
{

    public virtual void Main()
    {
    }
}
