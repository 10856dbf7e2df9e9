/*
 * Hit sensor for a Pol. A layer-10 collider calls matka.Dostalem and deactivates this sensor.
 * While Org.instance.JestUfo is true it also advances mission 30 if that mission was drawn and is
 * not yet done. This class's own Dostalem only sets matka.dostalem and deactivates the sensor.
 */
using UnityEngine;
[System.Serializable]
public class glowPoli : MonoBehaviour
{
	public Pol  matka;
	void Start () 
	{
	
	}
	
	public void OnTriggerEnter(Collider other)
	{
	
	
		 	 // zrobiony limits the mission update to one per trigger, even if 30 appears several
		 	 // times in WylosowaneMis.
		 	 bool zrobiony = false;
			if (other.gameObject.layer == 10){
     
      matka.Dostalem();
          gameObject.SetActive(false);
          
          
          
          if(Org.instance.JestUfo){
          
          	for(int i = Achiv.instance.WylosowaneMis.Length -1; i >= 0; i--)
        	{
        		if(Achiv.instance.WylosowaneMis[i] == 30 && !Achiv.instance.MisjeDoOsiag[30] && !zrobiony)
        		{
        		Mision30();
        		zrobiony = true;	
        	    }
        	}
          
          
          }
	   
	}
	
	
	}
	
	public void Dostalem()
	{
		matka.dostalem = true;
          gameObject.SetActive(false);
        }
        
        
        
        public void Mision30()
       {
      
      
      Org.instance.Mision30++;
      
      				// The mission completes on the tenth counted hit: the count going from 9 to 10
      				// marks MisjeDoOsiag[30] and saves the array.
      				if(Org.instance.Mision30 >= 10)
            				{
            					
            					Achiv.instance.MisjeDoOsiag[30] = true;
            					Save.SaveBoolArray("MisjeDoOsiag",Achiv.instance.MisjeDoOsiag);
            				}
      
      
      
      
      }
}
