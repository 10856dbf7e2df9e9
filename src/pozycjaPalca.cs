/*
 * A touch handler built on Gesture callbacks. While this object is the picked one, touch start and
 * touch down set Organizer.dotykany, and they move both Organizer.pozKropki and the "Cel" object
 * to the point returned by GetTouchToWordlPoint(5, true). Touch up clears dotykany whichever
 * object was picked.
 */
using UnityEngine;

[System.Serializable]
public class pozycjaPalca : MonoBehaviour {
	
	public Transform obiektCel;
	
	public Vector3 poz;
	
	public virtual void Awake (){
		// GameObject.Find returns null when no "Cel" object exists, and the .transform access then
		// throws in Awake.
		obiektCel = GameObject.Find("Cel").transform;
	}
	
	public virtual void On_TouchStart (Gesture gesture){  
		
		if (gesture.pickObject == this.gameObject){  
		
			Organizer.dotykany = true;
		
		poz = gesture.GetTouchToWordlPoint(5, true);
		Organizer.pozKropki = poz;
		
		obiektCel.position = poz;
		
	}
	}
	
	public virtual void On_TouchDown(Gesture gesture){  
		if (gesture.pickObject == this.gameObject){  
			
			Organizer.dotykany = true;
			
			poz = gesture.GetTouchToWordlPoint(5, true);
			Organizer.pozKropki = poz;
			
			obiektCel.position = poz;
			
	}
	}

	public virtual void On_TouchUp (Gesture gesture){  
	if (gesture.pickObject == this.gameObject){  
			
				Organizer.dotykany = false;
			}
			
			Organizer.dotykany = false;	
	}
}
