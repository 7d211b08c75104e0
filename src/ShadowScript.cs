using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class ShadowScript : MonoBehaviour
{
    public GameObject parentRef;

    /// <summary>
    /// These private references are never assigned, so they stay null.
    /// </summary>
    private Transform parentTransform;
    private Transform thisTransform;

    /// <summary>
    /// Start and Update are empty, so the shadow does not follow parentRef.
    /// </summary>
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
