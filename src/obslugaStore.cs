/*
 * Empty MonoBehaviour with no fields or behaviour beyond an explicit constructor.
 */
using UnityEngine;
[System.Serializable]
public class obslugaStore : MonoBehaviour
{
    public obslugaStore()
    {
    }
}
