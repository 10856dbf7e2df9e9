/*
 * Has no fields, and its Start and Update bodies are empty.
 */
using UnityEngine;

[System.Serializable]
public class zapalnik : MonoBehaviour {
    public zapalnik()
    {
    }
    public virtual void Start()
    {
    }
    public virtual void Update()
    {
    }
}
