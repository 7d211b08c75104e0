/*
 * Declares a serializable MonoBehaviour whose only method, Main, has an empty body.
 */
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class AudioTodo : MonoBehaviour
{

    public virtual void Main()
    {
    }
}
