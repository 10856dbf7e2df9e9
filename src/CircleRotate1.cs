/*
 * Spins its object about its local up axis at 15 degrees per second.
 */
using UnityEngine;

[System.Serializable]
public class CircleRotate1 : MonoBehaviour
{
    void Update()
    {
        transform.Rotate(Vector3.up * Time.deltaTime * 15);
    }
}
