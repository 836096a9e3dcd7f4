/*
 * Component with an empty per-frame Update hook and no state.
 */
using System;
using UnityEngine;

[Serializable]
public class EmptyBehaviour : MonoBehaviour
{
    public EmptyBehaviour()
    {
    }
    
    public virtual void Update()
    {
    }
}
