/*
 * Condition that compares one chosen velocity component of a rigidbody against an inclusive upper
 * limit.
 */
using UnityEngine;

public enum Axis
{
    X, Y, Z
}

public class IsSmalerOrEqualToMaxVelocity : ConditionBase
{
    public Rigidbody Rigidbody;
    public Axis AxisToCheck;
    public float MaxValue;
    protected override bool CheckCondition()
    {
        switch (AxisToCheck)
        {
            case Axis.X:
                // The comparison is signed, so a velocity of -10 passes a MaxValue of 5.
                return Rigidbody.velocity.x <= MaxValue;
            case Axis.Y:
                return Rigidbody.velocity.y <= MaxValue;
            case Axis.Z:
                return Rigidbody.velocity.z <= MaxValue;
        }
        // Reached only for an Axis value outside X, Y and Z.
        return false;
    }
}
