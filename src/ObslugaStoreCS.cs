/*
 * Store handler driven by the static zakup1 and zakup2 flags (set by the test buttons btnTest and
 * buttons): each coin pack adds its coins to KasaMn, which Org moves into TotalCoins. Pack sizes
 * as AndrObsluga grants them.
 */
using UnityEngine;

public class ObslugaStoreCS : MonoBehaviour
{
	public static bool zakup1;

	public static bool zakup2;

	public float KasaMn;

	private void Update()
	{
		if (zakup1)
		{
			zakup1 = false;
			KasaMn += 2000f;
		}
		if (zakup2)
		{
			zakup2 = false;
			KasaMn += 12000f;
		}
	}
}
