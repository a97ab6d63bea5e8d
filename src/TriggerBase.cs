/*
 * Base for triggers: subclasses detect an occurrence and call ExecuteActions, which either runs or
 * stops each listed action according to the execution type.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public enum TriggerExecutionType
{
    ExecuteActions, StopActions
}

public abstract class TriggerBase : MonoBehaviour
{
    public string Name;
    public List<ActionBase> ActionsToExecute;

    public TriggerExecutionType TriggerExecutionType;

    /// <summary>
    /// Actions are handled in list order; an empty list does nothing, and a null list throws when
    /// iterated.
    /// </summary>
    public void ExecuteActions()
    {
        foreach (var action in ActionsToExecute)
        {
            // The type is re-read on each pass, so one call applies the same mode to all actions.
            switch (TriggerExecutionType)
            {
                case TriggerExecutionType.ExecuteActions:
                    action.ExecuteAction();
                    break;
                case TriggerExecutionType.StopActions:
                    action.StopAction();
                    break;
                default:
                    break;
            }

        }
    }
}
