/*
 * Trigger that fires once each time the observed transform drops to or below a height, and re-arms
 * only after it rises strictly above that height.
 */
using UnityEngine;

public class YAxisTrigger : TriggerBase
{
    public Transform TransformToObserver;
    public float BelowYTrigger;

    /// <summary>
    /// Latched after firing, so staying below the height does not repeat the actions.
    /// </summary>
    private bool alreadyTriggered;

    void Update()
    {
        if (alreadyTriggered)
        {
            if(TransformToObserver.position.y > BelowYTrigger)
            {
                alreadyTriggered = false;
            }
        } else
        {
            if (TransformToObserver.position.y <= BelowYTrigger)
            {
                alreadyTriggered = true;
                ExecuteActions();
            }
        }
    }
}
