/*
 * An empty behaviour with no fields and no logic.
 */
using System;
using UnityEngine;

[Serializable]
public class AchivShow : MonoBehaviour
{

}
