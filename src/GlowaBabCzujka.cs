/*
 * Hit sensor for a BabciaN. A collider on layer 10 or 20 calls matka.Dostalem and deactivates this
 * sensor. For layer 10 it also sends ZBabC to the collider when Org.instance.YouSkr is set. For
 * Bo-tagged layer-20 colliders it advances mission 24 when that mission was drawn and is not yet
 * done.
 */
using UnityEngine;

[System.Serializable]
public class glowaBabCzujka : MonoBehaviour
{
	public BabciaN  matka;
	void Start () 
	{
	
	}
	
	public void OnTriggerEnter(Collider other)
	{
	
		 // zrobiony limits the mission update to one per trigger, even if 24 appears several times
		 // in WylosowaneMis.
		 bool zrobiony = false;
		 	
			if (other.gameObject.layer == 10){
     
      matka.Dostalem();
          gameObject.SetActive(false);
          
          	if(Org.instance.YouSkr != null){
	   other.gameObject.SendMessage("ZBabC");
}
}
     else if (other.gameObject.layer == 20){
     
       matka.Dostalem();
          gameObject.SetActive(false);
          
          if(other.gameObject.tag == "Bo"){
          
          
          for(int i = Achiv.instance.WylosowaneMis.Length -1; i >= 0; i--)
        	{
        		if(Achiv.instance.WylosowaneMis[i] == 24 && !Achiv.instance.MisjeDoOsiag[24] && !zrobiony)
        		{
        		Mision24();
        		zrobiony = true;	
        	    }
        	}
      }  
	   
	}
	
	
	}
	
	/// <summary>
	/// Lets other code produce the same hit result without a collision.
	/// </summary>
	public void Dostalem()
	{
		matka.Dostalem();
          gameObject.SetActive(false);
        }
        
        
        public void Mision24()
       {
      
      
      Org.instance.Mision24++;
      
      				// The mission completes on the third counted hit: the count going from 2 to 3
      				// marks MisjeDoOsiag[24] and saves the whole array.
      				if(Org.instance.Mision24 >= 3)
            				{
            					
            					Achiv.instance.MisjeDoOsiag[24] = true;
            					Save.SaveBoolArray("MisjeDoOsiag",Achiv.instance.MisjeDoOsiag);
            				}
      
      
      
      
      }
}
