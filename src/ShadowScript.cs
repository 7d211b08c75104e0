using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class ShadowScript : MonoBehaviour
{
    public GameObject parentRef;

    /// <summary>
    /// Start takes these references from parentRef and this object.
    /// </summary>
    private Transform parentTransform;
    private Transform thisTransform;

    /// <summary>
    /// Update keeps the shadow under parentRef, at its own height.
    /// </summary>
    public virtual void Start()
    {
        parentTransform = parentRef.transform;
        thisTransform = transform;
    }

    public virtual void Update()
    {
        thisTransform.position = new Vector3(parentTransform.position.x, thisTransform.position.y, parentTransform.position.z);
    }

    public virtual void Main()
    {
    }
}
