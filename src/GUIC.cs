using System;
using UnityEngine;

[Serializable]
public class GUIC : MonoBehaviour
{
    public GUIC()
    {
    }
    
    public virtual void Update()
    {
        print(Input.mousePosition);
    }
    
    public virtual void OnGUI()
    {
        // Flips mouse y into GUI space, assuming a 450-pixel-high screen.
        GUI.Button(new Rect(Input.mousePosition.x, 450 - Input.mousePosition.y, 50, 25), "Play");
    }
}
