/*
 * Declares a serializable MonoBehaviour holding only an empty Main method.
 */
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class DustParticleScript : MonoBehaviour
{

    public virtual void Main()
    {
    }
}
