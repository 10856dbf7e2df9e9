/*
 * Moves its Rigidbody back and forth along x by passing -5 or 5 to RigVelX every frame.
 */
using UnityEngine;

[System.Serializable]
public class you2 : MonoBehaviour {
    public Transform trans;
    public bool wPrawo;
    public you2()
    {
    }
    public virtual void Start()
    {
        trans = base.gameObject.transform;
    }
    public virtual void Update()
    {
        this.move();
    }
    public virtual void move() {
            if (!wPrawo)
            {
                base.GetComponent<Rigidbody>().RigVelX(-5f);
            }
            else
            {
                base.GetComponent<Rigidbody>().RigVelX(5f);
            }

            // This runs after the velocity is set, so a turn takes effect next frame. At x ≤ -1.3
            // it heads right; at x ≥ 1.2 it heads left.
            if (trans.position.x <= -1.3f)
            {
                wPrawo = true;
            }
            else
            {
                if (trans.position.x >= 1.2f)
                {
                    wPrawo = false;
                }
            }
    }
}
