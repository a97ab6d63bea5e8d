/*
 * An action that freezes the controller on the direction held right now, so it keeps moving that
 * way; stopping it unfreezes it and clears the stored direction.
 */
using UnityEngine;

public class Freeze : ActionBase
{
    public MoveCharacterController MoveCharacterController;

    protected override void Execute()
    {
        MoveCharacterController.IsFrozen = true;
        MoveCharacterController.FrozenVector = MoveCharacterController.HeldDirection();
    }

    public override void StopAction()
    {
        MoveCharacterController.IsFrozen = false;
        MoveCharacterController.FrozenVector = Vector3.zero;
    }
}
