/*
 * Moves this object in a straight line to a point set relative to its parent Canvas, and marks
 * that point in the editor.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;

public class SimulationParabolicMovement : MonoBehaviour
{
    public Vector3 targetPos;
    public float duration;
    public Vector3 pos;
    private Canvas canvas;
    // Use this for initialization
    void Start()
    {
        Hashtable table = new Hashtable();

        table.Add(this.GetHashCode(), this);

        canvas = transform.GetComponentInParent<Canvas>();

        // targetPos is scaled per axis by the canvas scale, then offset by the canvas position: a
        // canvas at the origin with scale 0.01 and targetPos (100,50,0) gives (1,0.5,0).
        pos = canvas.transform.position + new Vector3(canvas.transform.localScale.x * targetPos.x, canvas.transform.localScale.y * targetPos.y, canvas.transform.localScale.z * targetPos.z);

        transform.DOMove(pos, duration);
    }

    // Update is called once per frame
    void Update()
    {

    }


    void OnDrawGizmos()
    {
        Gizmos.DrawIcon(pos, "完成点", false);
    }
}
