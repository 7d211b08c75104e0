/*
 * Serializable MonoBehaviour holding only an empty Main method, no fields.
 */
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class TodoUI : MonoBehaviour
{

    public virtual void Main()
    {
    }
}
