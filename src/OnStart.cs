using UnityEngine;

public class OnStart : TriggerBase
{
    // Start is called before the first frame update
    void Start()
    {
        // Runs once, before this component's first Update.
        ExecuteActions();
    }
}
