/*
 * Camera follow that stays a fixed horizontal distance behind a target, easing its yaw and height
 * toward the target's. It runs in LateUpdate, after all Update calls have moved the target, and
 * then aims at it.
 */
using System;
using UnityEngine;

[Serializable]
[AddComponentMenu("Camera-Control/Smooth Follow")]
public class SmoothFollow : MonoBehaviour
{
    public Transform target;
    public float distance;
    public float height;
    public float heightDamping;
    public float rotationDamping;
    
    public SmoothFollow()
    {
        distance = 10;
        height = 5;
        heightDamping = 2;
        rotationDamping = 3;
    }
    
    public virtual void LateUpdate()
    {
        // With no target assigned the camera stays where it is.
        if (!target)
            return;
        var wantedRotationAngle = target.eulerAngles.y;
        var wantedHeight = target.position.y + height;
        var currentRotationAngle = transform.eulerAngles.y;
        var currentHeight = transform.position.y;
        // LerpAngle takes the short way round 360, so a yaw of 350 moving toward 10 passes through
        // 0.
        currentRotationAngle = Mathf.LerpAngle(currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
        currentHeight = Mathf.Lerp(currentHeight, wantedHeight, heightDamping * Time.deltaTime);
        var currentRotation = Quaternion.Euler(0, currentRotationAngle, 0);
        transform.position = target.position;
        // Steps back by distance along the eased yaw's forward axis; the next line replaces only
        // the height.
        transform.position -= currentRotation * Vector3.forward * distance;
        transform.position = new Vector3(transform.position.x, currentHeight, transform.position.z);
        transform.LookAt(target);
    }
}
