/*
 * Turns the object to face a target in LateUpdate, either eased by damping or snapped at once, and
 * stops physics from rotating it.
 */
using System;
using UnityEngine;

[Serializable]
[AddComponentMenu("Camera-Control/Smooth Look At")]
public class SmoothLookAt : MonoBehaviour
{
    public Transform target;
    public float damping;
    public bool smooth;
    
    public SmoothLookAt()
    {
        damping = 6f;
        smooth = true;
    }
    
    public virtual void LateUpdate()
    {
        if (target)
        {
            if (smooth)
            {
                var rotation = Quaternion.LookRotation(target.position - transform.position);
                // Moves deltaTime*damping of the remaining angle; with damping 6 at 60 fps, about
                // a tenth per frame.
                transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * damping);
            }
            else
            {
                transform.LookAt(target);
            }
        }
    }
    
    public virtual void Start()
    {
        if (rigidbody)
            rigidbody.freezeRotation = true;
    }
}
