/*
 * Turns a character transform about its up axis toward the heading chosen with WASD, driven from
 * the physics step. While the shared MoveCharacterController is frozen and has no FrozenVector
 * yet, the first key press stores that direction and spins to its heading at once in a loop.
 * Otherwise each step turns by one Rotation increment toward the heading for the held keys, and W
 * or S combined with A or D gives a diagonal. Headings are read from this component's own
 * transform, while rotation is applied to the Transform field.
 */
using UnityEngine;

public class Turn : MonoBehaviour
{
    public MoveCharacterController MoveCharacterController;
    public Transform Transform;
    /// <summary>
    /// Degrees turned per step; the sign passed to RotateAround sets the direction, and a negative
    /// angle lowers the yaw.
    /// </summary>
    public int Rotation;

    /// <summary>
    /// Extra tolerance in degrees, added to half a step in Approx.
    /// </summary>
    private float epsilon = 0.5f;

    /// <summary>
    /// The window of half a step plus epsilon on each side is Rotation+1 degrees wide, so a step
    /// cannot jump over it. For example, Rotation 10 gives a tolerance of 5.5, so a yaw of 345
    /// counts as 350. The difference is not wrapped, so a yaw of 2 is 348 away from 350, and a
    /// Rotation of 0 always counts as arrived.
    /// </summary>
    public bool Approx(float angle, float targetAngle)
    {
        return Rotation == 0 || Mathf.Abs(angle - targetAngle) < epsilon + Rotation / 2f;
    }


    public void FixedUpdate()
    {
        // In frozen mode, input only picks a direction, and the whole turn finishes within this
        // physics step.
        if (MoveCharacterController.IsFrozen)
        { 
            // While FrozenVector is non-zero, keys are ignored here.
            if (MoveCharacterController.FrozenVector == Vector3.zero)
            {
                if (Input.GetKeyDown("w"))
                {
                    MoveCharacterController.FrozenVector = Vector3.forward;
                    // Loops without yielding until Approx succeeds, rotating one Rotation step per
                    // pass.
                    while (!Approx(transform.rotation.eulerAngles.y, 350))
                    {
                        // The branch picks the shorter way round: from a yaw of 100, stepping down
                        // through 0 to 350 covers 110 degrees instead of 250.
                        if (transform.rotation.eulerAngles.y <= 180 || transform.rotation.eulerAngles.y > 350)
                        {
                            Transform.RotateAround(Transform.position, Transform.up, -Rotation);
                        } else
                        {
                            Transform.RotateAround(Transform.position, Transform.up, Rotation);
                        }
                    }
                }
                if (Input.GetKeyDown("s"))
                {
                    MoveCharacterController.FrozenVector = Vector3.back;
                    while (!Approx(transform.rotation.eulerAngles.y, 180))
                    {
                        if (transform.rotation.eulerAngles.y <= 0 || transform.rotation.eulerAngles.y >= 180)
                        {
                            Transform.RotateAround(Transform.position, Transform.up, -Rotation);
                        }
                        else
                        {
                            Transform.RotateAround(Transform.position, Transform.up, Rotation);
                        }
                    }
                }
                if (Input.GetKeyDown("a"))
                {
                    MoveCharacterController.FrozenVector = Vector3.left;
                    while (!Approx(transform.rotation.eulerAngles.y, 270))
                    {
                        if (transform.rotation.eulerAngles.y >= 90 && transform.rotation.eulerAngles.y <= 270)
                        {
                            Transform.RotateAround(Transform.position, Transform.up, Rotation);
                        }
                        else
                        {
                            Transform.RotateAround(Transform.position, Transform.up, -Rotation);
                        }
                    }
                }
                if (Input.GetKeyDown("d"))
                {
                    MoveCharacterController.FrozenVector = Vector3.right;
                    while (!Approx(transform.rotation.eulerAngles.y, 90))
                    {
                        if (transform.rotation.eulerAngles.y <= 270 && transform.rotation.eulerAngles.y >= 90)
                        {
                            Transform.RotateAround(Transform.position, Transform.up, -Rotation);
                        }
                        else
                        {
                            Transform.RotateAround(Transform.position, Transform.up, Rotation);
                        }
                    }
                }
            }
            // Frozen steps never fall through to the continuous turning below.
            return;
        }
        // GetKey reads held keys, so turning continues on every physics step while a key stays
        // down.
        var wKey = Input.GetKey("w");
        var aKey = Input.GetKey("a");
        var sKey = Input.GetKey("s");
        var dKey = Input.GetKey("d");

        // W takes precedence over S, and both over a lone A or D; D wins over A when neither W nor
        // S is held.
        if (wKey)
        {
            UpAndDiagonal(aKey, dKey);
        } else if (sKey)
        {
            DownAndDiagonal(aKey, dKey);
        }else if (dKey)
        {
            // Only one step per physics update, so 5 degrees at 50 steps per second turns at 250
            // degrees per second.
            if (!Approx(transform.rotation.eulerAngles.y, 90))
            {
                // Yaw between 90 and 270 steps down, and other yaws step up through 360 toward 90.
                if (transform.rotation.eulerAngles.y <= 270 && transform.rotation.eulerAngles.y >= 90)
                {
                    Transform.RotateAround(Transform.position, Transform.up, -Rotation);
                }
                else
                {
                    Transform.RotateAround(Transform.position, Transform.up, Rotation);
                }
            }
            
        } else if (aKey)
        {
            if (!Approx(transform.rotation.eulerAngles.y, 270))
            {
                // Yaw between 90 and 270 steps up, and other yaws step down through 0 toward 270.
                if (transform.rotation.eulerAngles.y >= 90 && transform.rotation.eulerAngles.y <= 270)
                {
                    Transform.RotateAround(Transform.position, Transform.up, Rotation);
                }
                else
                {
                    Transform.RotateAround(Transform.position, Transform.up, -Rotation);
                }
            }
        }
    }

    /// <summary>
    /// Targets a yaw of 240 for S with A, 130 for S with D and 180 for S alone; A wins when both A
    /// and D are held.
    /// </summary>
    private void DownAndDiagonal(bool aKey, bool dKey)
    {
        if (aKey)
        {
            if (!Approx(transform.rotation.eulerAngles.y, 240))
            { 
                // With switch points at 40 and 240, a yaw of 300 steps down to 240 and a yaw of
                // 100 steps up to it.
                if (transform.rotation.eulerAngles.y <= 40 || transform.rotation.eulerAngles.y >= 240)
                {
                    Transform.RotateAround(Transform.position, Transform.up, -Rotation);
                }
                else
                {
                    Transform.RotateAround(Transform.position, Transform.up, Rotation);
                }
            }
        }else if (dKey)
        {
            if (!Approx(transform.rotation.eulerAngles.y, 130))
            {
                // A yaw between 130 and 280 steps down, so 200 reaches 130 in 70 degrees; other
                // yaws step up.
                if (transform.rotation.eulerAngles.y < 280 && transform.rotation.eulerAngles.y > 130)
                {
                    Transform.RotateAround(Transform.position, Transform.up, -Rotation);
                }
                else
                {
                    Transform.RotateAround(Transform.position, Transform.up, Rotation);
                }
            }
        }else if (!Approx(transform.rotation.eulerAngles.y, 180))
        {
            // A yaw at or above 180 steps down and a smaller one steps up, so a yaw of 0 goes down
            // through 360.
            if (transform.rotation.eulerAngles.y <= 0 || transform.rotation.eulerAngles.y >= 180)
            {
                Transform.RotateAround(Transform.position, Transform.up, -Rotation);
            }
            else
            {
                Transform.RotateAround(Transform.position, Transform.up, Rotation);
            }
        }
    }

    /// <summary>
    /// Targets a yaw of 300 for W with A, 40 for W with D and 350 for W alone; A wins when both A
    /// and D are held.
    /// </summary>
    private void UpAndDiagonal(bool aKey, bool dKey)
    {
        if (aKey)
        {
            if (!Approx(transform.rotation.eulerAngles.y, 300))
            {
                // With switch points at 130 and 300, a yaw of 20 steps down through 0 to 300 in 80
                // degrees.
                if (transform.rotation.eulerAngles.y <= 130 || transform.rotation.eulerAngles.y >= 300)
                {
                    Transform.RotateAround(Transform.position, Transform.up, -Rotation);
                }
                else
                {
                    Transform.RotateAround(Transform.position, Transform.up, Rotation);
                }
            }
        }
        else
        if (dKey)
        {
            if (!Approx(transform.rotation.eulerAngles.y, 40))
            {
                // A yaw between 40 and 230 steps down, and others step up through 360 toward 40.
                if (transform.rotation.eulerAngles.y < 230 && transform.rotation.eulerAngles.y > 40)
                {
                    Transform.RotateAround(Transform.position, Transform.up, -Rotation);
                }
                else
                {
                    Transform.RotateAround(Transform.position, Transform.up, Rotation);
                }
            }
        }
        else
        if (!Approx(transform.rotation.eulerAngles.y, 350))
        {
            if (transform.rotation.eulerAngles.y <= 180 || transform.rotation.eulerAngles.y > 350)
            {
                Transform.RotateAround(Transform.position, Transform.up, -Rotation);
            }
            else
            {
                Transform.RotateAround(Transform.position, Transform.up, Rotation);
            }
        }
    }
}
