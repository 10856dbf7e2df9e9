/*
 * Moves this background layer by a fraction of the camera's travel since Start, giving a parallax
 * effect.
 */
using UnityEngine;

[System.Serializable]
public class PlanTla : MonoBehaviour
{

    public float przsuniecie;
    public float przsuniecieY;
    public Transform cameraTrams;
    public Transform myTrans;
    public float pozycjaPoczatkowaX = 0f;
    public float camPoczatkowaX = 0f;
    public float camPoczatkoway = 0f;
    public float pozycjaPoczatkoway = 0f;

    public PlanTla()
    {
        // A value of 1 moves the layer the full camera distance; larger values move it less.
        przsuniecie = 2f;
        przsuniecieY = 2f;
    }

    // Use this for initialization
    public virtual void Start()
    {
        myTrans = gameObject.transform;
        camPoczatkowaX = cameraTrams.position.x;
        camPoczatkoway = cameraTrams.position.y;
        pozycjaPoczatkowaX = myTrans.position.x;
        pozycjaPoczatkoway = myTrans.position.y;
    }

    // Update is called once per frame
    public virtual void Update()
    {
        // The layer position is its start plus the camera's offset from its start, divided by
        // przsuniecie (przsuniecieY for y). With przsuniecie 2 and the camera moving from x 0 to 10,
        // x becomes start + 5.
        myTrans.PosX(pozycjaPoczatkowaX - (camPoczatkowaX / przsuniecie - (cameraTrams.position.x / przsuniecie)));
        myTrans.PosY(pozycjaPoczatkoway - (camPoczatkoway / przsuniecieY - (cameraTrams.position.y / przsuniecieY)));
    }
}
