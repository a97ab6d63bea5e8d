/*
 * Trigger that runs its actions when an observed action finishes with the chosen outcome, success
 * or failure.
 */
using UnityEngine;


public class SuccessTrigger : TriggerBase
{
    public ActionBase ActionToObserve;
    public bool OnSuccess;
    void Start()
    {
        // Subscription happens in Start, so any completion raised before that is missed.
        ActionToObserve.FinishedExecuting += (bool success) =>
        {
            if(OnSuccess == success)
            {
                ExecuteActions();
            }
        };
    }
}
