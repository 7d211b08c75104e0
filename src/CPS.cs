/*
 * Empty component class with no fields or methods of its own.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class CPS : MonoBehaviour {
}
