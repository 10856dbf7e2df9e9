/*
 * Hides its GameObject once, at Start, when storeS.kliknietyYoutube is true; the flag is never
 * checked again.
 */
using UnityEngine;

[System.Serializable]
public class youtubeKont : MonoBehaviour {
    public Store storeS;

    public youtubeKont()
    {
    }
    public virtual void Start()
    {
        if (storeS.kliknietyYoutube && base.gameObject.activeSelf)
        {
            base.gameObject.SetActive(false);
        }
    }
    public virtual void Update()
    {
    }
}
