/*
 * Large explosion that scales to twice scala over speed seconds while two light sprites grow
 * through value1 and fade through value2. It destroys itself one second after the tween time.
 * Layer 8 and 17 contacts are deactivated recursively and reported to Org; layer 30 contacts are
 * deactivated.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class bombaAtom : MonoBehaviour
{
    public float speed = 0.5f;
    public float scala = 1;
    public tk2dSprite Swiatelko;
    public tk2dSprite swiatelko2;

    public virtual IEnumerator Start()
    {
        transform.localScale = Vector3.zero;
        Swiatelko.scale = new Vector3(0, 0, 0);
        swiatelko2.scale = new Vector3(0, 0, 0);
        iTween.ScaleTo(gameObject, iTween.Hash("x", scala * 2, "y", scala * 2, "z", scala * 2, "time", speed, "easetype", "easeOutQuad"));
        // iTween passes 0 up to scala to value1, and the lights reach 4 and 5 times that value, so
        // scala 1 gives sizes 4 and 5.
        iTween.ValueTo(gameObject, iTween.Hash("from", 0f, "to", scala, "time", speed, "onupdate", "value1", "easetype", "easeOutQuad"));
        // The fade runs in half the grow time, so the lights reach zero while still growing.
        iTween.ValueTo(gameObject, iTween.Hash("from", 1f, "to", 0f, "time", speed / 2, "onupdate", "value2", "easetype", "easeOutQuad"));
        yield return new WaitForSeconds(speed + 1);
        Destroy(gameObject);
    }

    public virtual void value1(float x)
    {
        Swiatelko.scale = new Vector3(x * 4, x * 4, x * 4);
        swiatelko2.scale = new Vector3(x * 5, x * 5, x * 5);
    }

    public virtual void value2(float x)
    {
        Swiatelko.color.ColorA(x);
        swiatelko2.color.ColorA(x);
        Swiatelko.GetCurrentSpriteDef();
        swiatelko2.GetCurrentSpriteDef();
    }

    public virtual void Update()
    {
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        if ((other.gameObject.layer == 8) || (other.gameObject.layer == 17))
        {
            Org.SpmSkrawki();
            Org.pozSkr = other.gameObject.transform.position;
            other.gameObject.SetActiveRecursively(false);
        }
        else if (other.gameObject.layer == 30)
        {
            other.gameObject.SetActive(false);
        }
    }
}
