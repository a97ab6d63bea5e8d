/*
 * Condition that mirrors the IsFrozen flag of the first MoveCharacterController found in the
 * scene.
 */
using UnityEngine;

public class IsFrozen : ConditionBase
{
    protected override bool CheckCondition()
    {
        return FindObjectOfType<MoveCharacterController>().IsFrozen;
    }
}
