using UnityEngine;

[System.Serializable]
public class wykryjPlyUfo : MonoBehaviour
{
    public LozkoUfo SkrUfo;

    // Use this for initialization
    public virtual void Start()
    {

    }

    // Update is called once per frame
    public virtual void Update()
    {

    }

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.layer == 13 && SkrUfo.wlaczony == false)
        {
            SkrUfo.StartAnim();
        }
    }
}
