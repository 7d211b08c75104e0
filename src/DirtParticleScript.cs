/*
 * Serializable MonoBehaviour with no fields and an empty Main method.
 */
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class DirtParticleScript : MonoBehaviour
{
    
    public virtual void Main()
    {
    }
}
