/*
 * Base for named checks that return true or false: subclasses implement CheckCondition, and
 * callers read the result through Check.
 */
using UnityEngine;
using UnityEngine.Events;

public abstract class ConditionBase : MonoBehaviour
{
    public string Name;
    public bool InvertCondition;
    protected abstract bool CheckCondition();

    public bool Check()
    {
        // Comparing with !InvertCondition returns the raw result when InvertCondition is false and
        // its negation when it is true.
        return CheckCondition() == !InvertCondition;
    }

    
}
