/*
 * Counts frames and, each time more than updateInterval real seconds have passed, stores frames
 * divided by elapsed time in fpsT; the label is rewritten every frame.
 */
using UnityEngine;

[System.Serializable]
public class fps : MonoBehaviour
{
	public float updateInterval = 0.5f;

	 double lastInterval;
 int frames = 0;  
 float fpsT;

 public UILabel lebtekst;

	void Start () 
	{
	  lastInterval = Time.realtimeSinceStartup;
      frames = 0;
	}
	
	void Update () 
	{ frames ++;
         float timeNow = Time.realtimeSinceStartup;
         if( timeNow > lastInterval + updateInterval)
         {
             // For example, 31 frames over 0.52 s gives 59.62; real time is used, so timeScale has
             // no effect.
             fpsT = (float)(frames/(timeNow - lastInterval));
            frames= 0;
        lastInterval = timeNow;           
         }


		 lebtekst.text = "FPS: "+ fpsT.ToString ("f2");
	}
}
