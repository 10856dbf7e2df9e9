/*
 * Flies a rocket straight along its local x axis while it rocks back and forth, and removes it
 * once it passes x = 10 (going right) or x = -10 (going left, when ifL is set). Each Update does
 * three things in order. It moves the rocket unless zabity is set. It swings skala between 0 and 1
 * and maps that to a z tilt. It checks the screen bounds. A hit from a layer 13 collider runs the
 * Dostalem coroutine, may call ZabijMniee on Org.instance.YouSkr, and advances mission 10. A hit
 * on layer 8 or 17 deactivates the other object and records its position in Org.pozSkr.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class rakieta : MonoBehaviour
{
	public GameObject empty;

	public bool zabity;

	public float speed;

	public Transform trans;

	public float timeS;

	public float ampli;

	public float skala;

	public bool blokada;

	public bool ifL;

	public GameObject boom;

	public GameObject partikle;

	public ParticleSystem partklMy;

	public GameObject SprAnim;

	public SphereCollider kol;

	public rakieta()
	{
		speed = 1f;
		timeS = 10f;
		ampli = 20f;
	}

	public virtual void Start()
	{
		trans = transform;
	}

	public virtual void Update()
	{
		if (!ifL && !zabity)
		{
			trans.Translate(speed * Time.deltaTime, 0f, 0f, Space.Self);
		}
		else if (ifL && !zabity)
		{
			trans.Translate((0f - speed) * Time.deltaTime, 0f, 0f, Space.Self);
		}
		// skala bounces between 0 and 1 at timeS per second, so with the default timeS of 10 one
		// sweep takes about 0.1 s. blokada holds the current direction.
		if (!blokada)
		{
			skala += timeS * Time.deltaTime;
		}
		else if (blokada)
		{
			skala -= timeS * Time.deltaTime;
		}
		if (skala >= 1.0)
		{
			blokada = true;
		}
		else if (skala <= 0.0)
		{
			blokada = false;
		}
		// Lerp clamps skala to the range 0 to 1 and maps it onto -ampli to ampli degrees. With
		// ampli 20, skala 0.25 gives -10°.
		trans.locRotEulZ(Mathf.Lerp(0f - ampli, ampli, skala));
		if (trans.position.x > 10.0 && !ifL)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
		else if (trans.position.x < -10.0 && ifL)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
	}

	/// <summary>
	/// Runs the destroy sequence. It disables the collider so there are no further hits, stops the
	/// trail's emission, spawns the debris and explosion, and hides the sprite. It then waits 5 s,
	/// so the existing particles can fade, before destroying the object.
	/// </summary>
	public virtual IEnumerator Dostalem()
	{
		kol.enabled = false;
		Org.Boom3Poz = transform.position;
		Org.Boom3();
		partklMy.loop = false;
		partklMy.emissionRate = 0f;
		zabity = true;
		UnityEngine.Object.Instantiate(partikle, transform.position, transform.rotation);
		UnityEngine.Object.Instantiate(boom, transform.position, transform.rotation);
		SprAnim.SetActive(false);
		yield return new WaitForSeconds(5f);
		UnityEngine.Object.Destroy(base.gameObject);
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		bool policzona = false;
		if (other.gameObject.layer == 13 && !zabity)
		{
			if (Org.instance.YouSkr != null)
			{
				// ZabijMniee is called only when none of the four YouSkr state flags is set.
				// Otherwise the rocket just explodes.
				if (!Org.instance.YouSkr.grubas && !Org.instance.YouSkr.kostekLodu && !Org.instance.YouSkr.Halk && !Org.instance.YouSkr.dopalacz)
				{
					StartCoroutine(Dostalem());
					Org.instance.YouSkr.ZabijMniee();
				}
				else
				{
					StartCoroutine(Dostalem());
				}
			}
			// policzona keeps Mision10 to one call per hit, even if mission id 10 appears more than
			// once in WylosowaneMis.
			for (int i = 0; i <= Achiv.instance.WylosowaneMis.Length - 1; i++)
			{
				if (Achiv.instance.WylosowaneMis[i] == 10 && !Achiv.instance.MisjeDoOsiag[10] && !policzona)
				{
					Mision10();
					policzona = true;
				}
			}
			zabity = true;
			if (Org.instance.YouSkr == null)
			{
				StartCoroutine(Dostalem());
			}
			kol.enabled = false;
		}
		else if (other.gameObject.layer == 8 || other.gameObject.layer == 17)
		{
			Org.SpmSkrawki();
			Org.pozSkr = other.gameObject.transform.position;
			other.gameObject.SetActiveRecursively(false);
		}
	}

	/// <summary>
	/// The third counted hit marks mission 10 as achieved and saves the whole MisjeDoOsiag array.
	/// </summary>
	public virtual void Mision10()
	{
		Org.instance.Mision10++;
		if (Org.instance.Mision10 >= 3)
		{
			Achiv.instance.MisjeDoOsiag[10] = true;
			Save.SaveBoolArray("MisjeDoOsiag", Achiv.instance.MisjeDoOsiag);
		}
	}
}
