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

    public void ExecuteActions()
    {
        foreach (var item in ActionsToExecute)
        {
            switch (TriggerExecutionType)
            {
                case TriggerExecutionType.ExecuteActions:
                    item.ExecuteAction();
                    break;
                case TriggerExecutionType.StopActions:
                    item.StopAction();
                    break;
                default:
                    break;
            }

        }
    }
}
