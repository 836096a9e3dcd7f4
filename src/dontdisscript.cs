/*
 * Holds a static sound flag, true by default, shared by every instance.
 */
using System;
using UnityEngine;

[Serializable]
public class dontdisscript : MonoBehaviour
{
    public dontdisscript()
    {
    }
    [NonSerialized]
    public static bool sound = true;
    
    public virtual void Update()
    {
    }
}
