/*
 * When a layer 13 object enters the trigger, calls TrzepBabci on Org.instance.YouSkr and logs
 * "babciaHit". Nothing happens while YouSkr is null.
 */
using UnityEngine;

[System.Serializable]
public class zabijakBaba : MonoBehaviour {
    public zabijakBaba()
    {
    }
    public virtual void Start()
    {
    }
    public virtual void Update()
    {
    }
    public virtual void OnTriggerEnter(Collider other) {
            if (other.gameObject.layer == 13)
            {
                if (Org.instance.YouSkr != null)
                {
                    Org.instance.YouSkr.TrzepBabci();
                    print("babciaHit");
                }
            }
    }
}
