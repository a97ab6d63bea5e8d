/*
 * Base for the tests: makes objects in the shared static scene, steps frames over them as Program
 * does, and on disposal removes them and clears the input, which is why test parallelization is
 * off.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Plays the host's part as a scene would: objects made, fields set, messages sent; the scene is left empty.
public abstract class SceneTest : IDisposable
{
    /// <summary>
    /// Only these objects get frames here, and they are destroyed after the test.
    /// </summary>
    private readonly List<GameObject> made = new List<GameObject>();

    protected GameObject Make(string name)
    {
        var gameObject = new GameObject(name);
        made.Add(gameObject);
        return gameObject;
    }

    protected void Frame(params string[] keys)
    {
        Input.SetKeys(keys);
        made.ForEach(gameObject => gameObject.SendMessage("FixedUpdate"));
        Physics.Simulate(0.02f);
        made.ForEach(gameObject => gameObject.SendMessage("Update"));
    }

    protected Freeze MakeFreeze()
    {
        var player = Make("Player");
        var controller = player.AddComponent<MoveCharacterController>();
        controller.Rigidbody = player.AddComponent<Rigidbody>();
        var freeze = player.AddComponent<Freeze>();
        freeze.MoveCharacterController = controller;
        return freeze;
    }

    protected T AddTrigger<T>(ActionBase action) where T : TriggerBase, new()
    {
        var trigger = Make(typeof(T).Name).AddComponent<T>();
        trigger.ActionsToExecute = new List<ActionBase> { action };
        return trigger;
    }

    /// <summary>
    /// Counts every FinishedExecuting raise, which also comes after failed conditions.
    /// </summary>
    protected static Func<int> CountRuns(ActionBase action)
    {
        var count = 0;
        action.FinishedExecuting += success => count++;
        return () => count;
    }

    public void Dispose()
    {
        made.ForEach(UnityEngine.Object.Destroy);
        // Two calls clear both the current and the previous key sets, so no key down or up leaks
        // into the next test.
        Input.SetKeys();
        Input.SetKeys();
    }
}
