/*
 * Trigger that polls a named key every frame and runs its actions when the key is pressed,
 * released or held, depending on the chosen input method.
 */
using UnityEngine;

[System.Serializable]
public enum InputMethod
{
    ButtonDown, ButtonUp, ButtonPress
}

public class KeyInputTrigger : TriggerBase
{
    public InputMethod InputMethod;
    public string KeyName;

    // Update is called once per frame
    void Update()
    {
        // ButtonPress fires on every frame the key is held, while ButtonDown and ButtonUp fire
        // once for each transition.
        switch (InputMethod)
        {
            case InputMethod.ButtonPress:
                if (Input.GetKey(KeyName))
                {
                    ExecuteActions();
                }
                break;
            case InputMethod.ButtonDown:
                if (Input.GetKeyDown(KeyName))
                {
                    ExecuteActions();
                }
                break;
            case InputMethod.ButtonUp:
                if (Input.GetKeyUp(KeyName))
                {
                    ExecuteActions();
                }
                break;
        }

    }
}
