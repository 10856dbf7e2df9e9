/*
 * Loads the JetPuck prefab from Resources at start. When a collider on layer 13 enters this
 * trigger while Org.Dopalacz is false, it spawns that prefab here and hides this pickup.
 */
using UnityEngine;

[System.Serializable]
public class pickJetPack : MonoBehaviour
{

    public GameObject JetPuckObj;

    // Use this for initialization
    public virtual void Start()
    {
        JetPuckObj = (GameObject)Resources.Load("JetPuck/JetPuck", typeof(GameObject));
    }

    // Update is called once per frame
    public virtual void Update()
    {

    }



    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.layer == 13)
        {
            if (!Org.Dopalacz)
            {
                Instantiate(JetPuckObj, transform.position, transform.rotation);
                gameObject.SetActive(false);
            }

        }
    }
}
