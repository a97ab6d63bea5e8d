/*
 * Sets the rigidbody's velocity on each physics step from W, A, S and D, or from FrozenVector
 * while frozen; the direction is not normalized, so W+D at Speed 5 gives (5, 0, 5).
 */
using UnityEngine;

public class MoveCharacterController : MonoBehaviour
{
    public Rigidbody Rigidbody;
    public float Speed;
    public bool IsFrozen;
    public Vector3 FrozenVector;

    void FixedUpdate()
    {
        var direction = IsFrozen ? FrozenVector : HeldDirection();
        Rigidbody.velocity = direction * Speed;
    }

    /// <summary>
    /// Opposite keys cancel: W+S adds to zero.
    /// </summary>
    public Vector3 HeldDirection()
    {
        var direction = Vector3.zero;
        if (Input.GetKey("w"))
        {
            direction += Vector3.forward;
        }
        if (Input.GetKey("s"))
        {
            direction += Vector3.back;
        }
        if (Input.GetKey("a"))
        {
            direction += Vector3.left;
        }
        if (Input.GetKey("d"))
        {
            direction += Vector3.right;
        }
        return direction;
    }
}
