/*
 * Reloads the scene that is currently loaded, by its build index, when it receives a Reload
 * message.
 */
using UnityEngine;

[AddComponentMenu("2D Toolkit/Demo/tk2dDemoReloadController")]
public class tk2dDemoReloadController : MonoBehaviour
{
    private void Reload()
    {
        Application.LoadLevel(Application.loadedLevel);
    }
}
