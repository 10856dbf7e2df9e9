/*
 * Smoke puff whose particle start size shrinks over time; it stops emitting after 10 seconds and
 * destroys its object 5 seconds later.
 */
using UnityEngine;
using System.Collections;
using System;

[Serializable]
public class dym : MonoBehaviour
{
    public ParticleSystem myPartikle;
    public float scala;

    // Use this for initialization
    public virtual IEnumerator Start()
    {
		
        myPartikle.startSize = 0.5f;

        yield return new WaitForSeconds(10);

        myPartikle.emissionRate = 0;
		
        yield return new WaitForSeconds(5);
        UnityEngine.Object.Destroy(gameObject);
		
    }
	
    // Update is called once per frame
    public virtual void Update()
    {
		
        // scala gains 0.1 per second, so start size goes from 0.8 to 0.2 over 10 seconds and then
        // stays at 0.2.
        scala = scala + 0.1f * Time.deltaTime;
        myPartikle.startSize = Mathf.Lerp(0.8f, 0.2f, scala);
    }
}
