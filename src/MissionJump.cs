/*
 * Serializable MonoBehaviour whose sole member is an empty Main method.
 */
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class MissionJump : MonoBehaviour
{

    public virtual void Main()
    {
    }
}
