/*
 * Holds two flags and a player reference for other scripts to set and read.
 */
using UnityEngine;

[System.Serializable]
public class playerGlowa : MonoBehaviour
{
    public bool zabity;
    public bool sprawdzam;

    public GameObject player;
}
