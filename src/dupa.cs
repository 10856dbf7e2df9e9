using UnityEngine;
using System;

[Serializable]
public class dupa : MonoBehaviour
{
    public tk2dTextMesh fff;
    public float jj;
	
    // Use this for initialization
    public virtual void Start()
    {
		
	
    }
	
    // Update is called once per frame
    public virtual void Update()
    {
        fff.text = jj.ToString();
        fff.Commit();
    }
}
