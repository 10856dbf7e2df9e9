using UnityEngine;
using System;

[Serializable]
public class DymCar : MonoBehaviour
{
    public Transform car;

    public Transform trans;

    // Use this for initialization
    public virtual void Start()
    {
        trans = gameObject.transform;

    }
	
    // Update is called once per frame
    public virtual void Update()
    {
        trans.PosX(car.position.x - 1f);
        trans.PosY(car.position.y);
    }
}
