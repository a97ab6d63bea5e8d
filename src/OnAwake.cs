/*
 * Trigger that runs its actions once when the component awakes, before any Start call.
 */
using UnityEngine;

public class OnAwake : TriggerBase
{
    void Awake()
    {
        ExecuteActions();
    }
}
