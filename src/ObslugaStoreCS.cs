/*
 * Store handler driven by the static zakup1..zakup4 flags (set by the test buttons btnTest and
 * btn2test): each coin pack adds its coins to KasaMn, which Org moves into TotalCoins; zakup4
 * removes the ads. Pack sizes as AndrObsluga grants them.
 */
using UnityEngine;

public class ObslugaStoreCS : MonoBehaviour
{
	public static bool zakup1;

	public static bool zakup2;

	public static bool zakup3;

	public static bool zakup4;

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
		if (zakup3)
		{
			zakup3 = false;
			KasaMn += 50000f;
		}
		if (zakup4)
		{
			zakup4 = false;
			Save.SaveBool("ReklWylaczone", true);
		}
	}
}
