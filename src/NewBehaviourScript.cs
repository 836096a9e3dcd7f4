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
        float num = Input.GetAxis("Horizontal") * tiltAngle;
        float num2 = Input.GetAxis("Vertical") * tiltAngle;
        Quaternion quaternion = Quaternion.Euler(num2, transform.localEulerAngles.y, num);
        print(quaternion);
        // Slerp factor is deltaTime * smooth: at 60 fps and smooth 2, each frame moves about 3%
        // toward the target.
        transform.rotation = Quaternion.Slerp(transform.rotation, quaternion, Time.deltaTime * smooth);
    }
}
