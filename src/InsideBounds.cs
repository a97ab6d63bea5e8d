/*
 * Reports whether the object tagged RealPlayer is at or behind the reference transform's z
 * position, with equality counting as inside.
 */
using UnityEngine;

public class InsideBounds : ConditionBase
{
    public Transform TransformForZCheck;

    protected override bool CheckCondition()
    {
        return GameObject.FindGameObjectWithTag("RealPlayer").transform.position.z <= TransformForZCheck.position.z;
    }
}
