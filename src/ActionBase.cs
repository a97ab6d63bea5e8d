/*
 * Base for actions: ExecuteAction runs the subclass's Execute only when every condition passes (an
 * empty list passes), then raises FinishedExecuting with that result either way, so observers also
 * learn of failures.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public abstract class ActionBase : MonoBehaviour
{
    public List<ConditionBase> Conditions = new List<ConditionBase>();
    public event UnityAction<bool> FinishedExecuting;

    protected abstract void Execute();

    public abstract void StopAction();

    public void ExecuteAction()
    {
        var success = Conditions.TrueForAll(condition => condition.Check());
        if (success)
        {
            Execute();
        }
        FinishedExecuting?.Invoke(success);
    }
}
