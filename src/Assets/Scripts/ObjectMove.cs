/*
 * Moves an object to a fixed end position and back by driving its InterActionController and
 * MoveActionScript. OnEnable finds the tk2dUIItem and both components, then stores the end
 * position worked out from the local position. SuchTag plays the audio, sends the object to that
 * end, waits half a second and sends it back to the controller's InitPosition. OnEnable must run
 * before SuchTag, which uses the cached components and EndPos.
 */
using UnityEngine;
using System;
using System.Collections;

public class ObjectMove : MonoBehaviour {

    public tk2dUIItem BGObject;

    private InterActionController BGMoveItem;
    private MoveActionScript BGInit;

    /// <summary>
    /// Kept because the mover's target is later overwritten with InitPosition, and SuchTag needs
    /// the end position again each time it runs.
    /// </summary>
    private Vector3 EndPos;


	void Start() {
	}

    void Update()
    {
    }

    void OnEnable()
    {
        if (BGObject == null)
        {
            BGObject = GetComponent<tk2dUIItem>();
            if (BGObject == null)
            {
                Debug.LogWarning("need 'tk2dUIItem'.");
            }
        }

        BGMoveItem = GetComponent<InterActionController>();
        BGInit = GetComponent<MoveActionScript>();
        
        // 集まる先
        if (this.name == "Tree")
        {
            BGInit.vMoveTargetPosition = transform.localPosition.sXY( -2, -2 );
        }
        else
        {
            BGInit.vMoveTargetPosition = transform.localPosition.pX(-4);
        }
        EndPos = BGInit.vMoveTargetPosition;
    }

    private void UpItem(tk2dUIItem Obj)
    {
        BGMoveItem.Stop();
        BGInit.vMoveTargetPosition = BGMoveItem.InitPosition;
        BGMoveItem.Action();
    }

    public IEnumerator SuchTag()
    {
        if (audio != null && !audio.isPlaying)
        {
            audio.Play();
        }

        // Each leg stops the current motion, sets the new target, then restarts it with Action.
        BGMoveItem.Stop();
        BGInit.vMoveTargetPosition = EndPos;
        BGMoveItem.Action();
        // The object heads toward EndPos for 0.5 seconds before it is sent back.
        yield return new WaitForSeconds(0.5f);

        BGMoveItem.Stop();
        BGInit.vMoveTargetPosition = BGMoveItem.InitPosition;
        BGMoveItem.Action();
    }
}
