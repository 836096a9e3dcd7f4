/*
 * Tilts the object around X and Z from the vertical and horizontal input axes, keeping its current
 * local yaw and easing toward that rotation each frame.
 */
using System;
using UnityEngine;

[Serializable]
public class NewBehaviourScript : MonoBehaviour
{
    public float smooth;
    public float tiltAngle;
    
    public NewBehaviourScript()
    {
        smooth = 2;
        tiltAngle = 30;
    }
    
    public virtual void Update()
    {
        float tiltAroundZ = Input.GetAxis("Horizontal") * tiltAngle;
        float tiltAroundX = Input.GetAxis("Vertical") * tiltAngle;
        Quaternion target = Quaternion.Euler(tiltAroundX, transform.localEulerAngles.y, tiltAroundZ);
        print(target);
        // The Slerp fraction is deltaTime*smooth: at 60 fps with smooth 2, about 3.3% of the
        // remaining angle per frame.
        transform.rotation = Quaternion.Slerp(transform.rotation, target, Time.deltaTime * smooth);
    }
}
