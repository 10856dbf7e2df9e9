/*
 * Measures frames per second over intervals of updateInterval real seconds and draws the value
 * with immediate-mode GUI near the bottom of the screen.
 */
using UnityEngine;

[System.Serializable]
public class fps2 : MonoBehaviour {
 
 public float updateInterval = 0.5f;  
   
 private double lastInterval; // Last interval end time  
 private int frames = 0; // Frames over current interval  
 private float  fps; // Current FPS
 
 public UILabel lebtekst;
 
 void Start () {
  lastInterval = Time.realtimeSinceStartup;  
  frames = 0;  
 }  
  
 void OnGUI () {
  // OnGUI may run several times a frame, so it only reads fps; frames are counted in Update alone.
  // The 20-pixel-high rect sits on the bottom edge.
  GUI.Label(new Rect(100, Screen.height-20, 175, 20), "FPS: "+ this.fps.ToString ("f2"));  
 }
  
 void Update(){  
  ++frames;
  float timeNow = Time.realtimeSinceStartup;  
  if( timeNow > lastInterval + updateInterval ) {  
   // For example, 45 frames over 0.75 s gives 60.
   this.fps = (float)(frames/(timeNow - lastInterval));  
   frames = 0;  
   lastInterval = timeNow;   
  }  
 }
}
