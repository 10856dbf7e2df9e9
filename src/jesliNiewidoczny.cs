using UnityEngine;

[System.Serializable]
public class jesliNiewidoczny : MonoBehaviour
{
    public tk2dAnimatedSprite skry;
    public animOpoznienie skr2;

	// Use this for initialization
	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
	public virtual void OnBecameInvisible() {
        skry.enabled = false;
        skr2.enabled = false;
	}
    public virtual void OnBecameVisible()
    {
        skry.enabled = true;
        skr2.enabled = true;
    }
}
