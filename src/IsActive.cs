/*
 * Condition that is true when the referenced object's own active flag is set.
 */
using UnityEngine;

public class IsActive : ConditionBase
{
    public GameObject GameObject;
    protected override bool CheckCondition()
    {
        // A missing reference counts as inactive.
        if(GameObject == null)
        {
            return false;
        }
        return GameObject.activeSelf;
    }
}
