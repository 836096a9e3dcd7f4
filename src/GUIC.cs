/*
 * Logs the mouse position every frame and draws a Play button that follows the cursor.
 */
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
        // Input.mousePosition is in screen pixels with the origin at the bottom-left.
        print(Input.mousePosition);
    }
    
    public virtual void OnGUI()
    {
        // Flips mouse y into GUI space.
        GUI.Button(new Rect(Input.mousePosition.x, Screen.height - Input.mousePosition.y, 50, 25), "Play");
    }
}
