/*
 * Facebook share component held by btnShareFacebook; the game makes no share call.
 */
using UnityEngine;

public class szereFb : MonoBehaviour
{
}
