/*
 * Writes the player's level and total coins from Org into two NGUI labels every frame, so the
 * labels track changes within a frame.
 */
using UnityEngine;

[System.Serializable] 
public class lebExpLewel : MonoBehaviour
{

    public UILabel lewelExp;
    public UILabel TotalCoiins;

    public Org OrgS;
  
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
      
        lewelExp.text = OrgS.YourLevel.ToString();
        TotalCoiins.text = OrgS.TotalCoins.ToString();
        

    }




}
