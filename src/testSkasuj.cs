/*
 * Passes Easy Touch's touch-down gesture on to Skryptt.Obracaj.
 */
using System;
using UnityEngine;

[Serializable]
public class testSkasuj : MonoBehaviour
{
    public dzialkoTest Skryptt;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void On_TouchDown(Gesture gesture)
    {
        // Obracaj receives both the gesture's start position and its current position.
        Skryptt.Obracaj(gesture.startPosition, gesture.position);
    }
}
