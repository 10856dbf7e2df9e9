/*
 * Turns its object about its local up axis at 2 degrees per second, because down times -2 is up.
 */
using UnityEngine;

[System.Serializable]
public class CircleRotate2 : MonoBehaviour
{
    void Update()
    {
        transform.Rotate(Vector3.down * Time.deltaTime * (-2));
    }
}
