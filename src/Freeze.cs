using UnityEngine;

public class Freeze : ActionBase
{
    public MoveCharacterController MoveCharacterController;

    protected override void Execute()
    {
        MoveCharacterController.IsFrozen = true;
    }

    public override void StopAction()
    {
        MoveCharacterController.IsFrozen = false;
        MoveCharacterController.FrozenVector = Vector3.zero;
    }
}
