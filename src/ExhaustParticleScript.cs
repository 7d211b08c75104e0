/*
 * Serializable MonoBehaviour whose one method, Main, has an empty body.
 */
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class ExhaustParticleScript : MonoBehaviour
{

    public virtual void Main()
    {
    }
}
