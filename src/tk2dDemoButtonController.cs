/*
 * Spins its object around the local up axis at spinSpeed degrees per second. The three private
 * methods set that speed and are reached through Unity messages.
 */
using UnityEngine;

[AddComponentMenu("2D Toolkit/Demo/tk2dDemoButtonController")]
public class tk2dDemoButtonController : MonoBehaviour
{
    private float spinSpeed;

    private void Update()
    {
        // Rotate with an axis and angle works in local space by default. At 4 degrees per second,
        // a full turn takes 90 s.
        transform.Rotate(Vector3.up, spinSpeed * Time.deltaTime);
    }

    private void SpinLeft()
    {
        spinSpeed = 4f;
    }

    private void SpinRight()
    {
        spinSpeed = (- 4f);
    }

    private void StopSpinning()
    {
        spinSpeed = 0f;
    }
}
