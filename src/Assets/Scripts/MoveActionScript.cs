/*
 * Holds the local position that InterActionController's Move jumps its object to.
 */
using UnityEngine;
public class MoveActionScript : MonoBehaviour
{
    public Vector3 vMoveTargetPosition;
}
