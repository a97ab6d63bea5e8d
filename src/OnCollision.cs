/*
 * Trigger that runs its actions when a trigger overlap or a solid collision begins with an object
 * on one of the selected layers.
 */
using UnityEngine;

public class OnCollision : TriggerBase
{
    public LayerMask LayerMask;
    void OnTriggerEnter(Collider collider)
    {
        ExecuteActionsIfNeeded(collider.gameObject.layer);
    }

    void OnCollisionEnter(Collision collision)
    {
        ExecuteActionsIfNeeded(collision.gameObject.layer);
    }

    /// <summary>
    /// Both entry callbacks pass through this layer filter, so an empty mask never fires.
    /// </summary>
    private void ExecuteActionsIfNeeded(int layer)
    {
        if (LayerMask.Contains(layer))
        {
            ExecuteActions();
        }
    }
}
