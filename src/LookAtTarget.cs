/*
 * Each frame, in edit mode too, moves to from's position if set, then turns to face target if set.
 */
using UnityEngine;

[ExecuteInEditMode]
public class LookAtTarget : MonoBehaviour{

    public Transform target;
    public Transform from;

    void Update()
    {
        if (from != null) {
            this.transform.position = from.position;
        }

        if(target != null)
        {
            transform.LookAt(target);
        }
    }

}
