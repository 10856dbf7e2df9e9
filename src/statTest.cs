/*
 * Keeps the last started instance in a static field so a static method can increase its counter.
 */
using UnityEngine;

[System.Serializable]
public class statTest : MonoBehaviour
{
	public float liczba;
	public static statTest instance;

	public virtual void Start()
	{
		instance = this;
	}

	public static void test()
	{
		// instance is set only in Start, so calling this before any instance starts finds it null.
		instance.liczba++;
	}
}
