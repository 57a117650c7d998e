/*
 * Awake records the starting local position, and Action moves the object one frame later to its
 * MoveActionScript's target; Stop cancels a move still pending.
 */
using UnityEngine;
using System.Collections;
public class InterActionController : MonoBehaviour
{
    public Vector3 InitPosition;
    protected void Awake() { InitPosition = transform.localPosition; }
    public void Action() { StartCoroutine("Move"); }
    public void Stop() { StopCoroutine("Move"); }
    protected IEnumerator Move()
    {
        yield return null;
        transform.localPosition = GetComponent<MoveActionScript>().vMoveTargetPosition;
    }
}
