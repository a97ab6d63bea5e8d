/*
 * Tests each trigger by wiring it to a Freeze through AddTrigger, sending the engine messages or
 * stepping frames, and checking whether the action ran, either through the controller's frozen
 * state or through the run count from CountRuns.
 */
using UnityEngine;
using Xunit;

public class TriggerTests : SceneTest
{
    [Fact]
    public void OnAwakeAndOnStartRunTheirActionsOnTheirOwnMessage()
    {
        var awakeFreeze = MakeFreeze();
        var startFreeze = MakeFreeze();
        var onAwake = AddTrigger<OnAwake>(awakeFreeze);
        var onStart = AddTrigger<OnStart>(startFreeze);

        // Awake alone runs only the OnAwake trigger's action, while OnStart's waits for Start.
        onAwake.gameObject.SendMessage("Awake");
        onStart.gameObject.SendMessage("Awake");
        Assert.True(awakeFreeze.MoveCharacterController.IsFrozen);
        Assert.False(startFreeze.MoveCharacterController.IsFrozen);

        onStart.gameObject.SendMessage("Start");
        Assert.True(startFreeze.MoveCharacterController.IsFrozen);
    }

    [Theory]
    [InlineData(InputMethod.ButtonDown, "-x--")]
    [InlineData(InputMethod.ButtonPress, "-xx-")]
    [InlineData(InputMethod.ButtonUp, "---x")]
    public void KeyInputTriggerRunsOnTheFramesOfItsKey(InputMethod inputMethod, string expected)
    {
        var freeze = MakeFreeze();
        var trigger = AddTrigger<KeyInputTrigger>(freeze);
        trigger.InputMethod = inputMethod;
        trigger.KeyName = "f";
        var runs = CountRuns(freeze);

        var frames = "";
        // With keys g, f, f, g, ButtonDown fires on the first f frame, ButtonPress on both f
        // frames and ButtonUp on the frame f is released; each frame adds x if the action ran.
        foreach (var key in new[] { "g", "f", "f", "g" })
        {
            var before = runs();
            Frame(key);
            frames += runs() > before ? "x" : "-";
        }
        Assert.Equal(expected, frames);
    }

    [Theory]
    [InlineData(5, 2)]
    [InlineData(4, 0)]
    public void OnCollisionRunsOnlyForObjectsOnItsLayers(int layer, int expectedRuns)
    {
        var freeze = MakeFreeze();
        var trigger = AddTrigger<OnCollision>(freeze);
        // The mask holds layers 3 and 5 (8 | 32 = 40), so layer 5 runs once per enter message,
        // twice in all, and layer 4 not at all.
        trigger.LayerMask = new LayerMask { value = 1 << 3 | 1 << 5 };
        var other = Make("Other");
        other.layer = layer;
        var runs = CountRuns(freeze);

        trigger.gameObject.SendMessage("OnTriggerEnter", other.AddComponent<Collider>());
        trigger.gameObject.SendMessage("OnCollisionEnter", new Collision { gameObject = other });
        Assert.Equal(expectedRuns, runs());
    }

    [Fact]
    public void YAxisTriggerRunsOnceAtOrBelowItsLineUntilItRisesAbove()
    {
        var freeze = MakeFreeze();
        var trigger = AddTrigger<YAxisTrigger>(freeze);
        var observed = Make("Falling").transform;
        trigger.TransformToObserver = observed;
        trigger.BelowYTrigger = 0;
        var runs = CountRuns(freeze);

        var frames = "";
        // Y 0 is at the line and fires; -1 stays below and does not; 0.5 rises above and rearms
        // it, so -2 fires again.
        foreach (var y in new[] { 1f, 0f, -1f, 0.5f, -2f })
        {
            var before = runs();
            observed.position = new Vector3(0, y, 0);
            Frame();
            frames += runs() > before ? "x" : "-";
        }
        Assert.Equal("-x--x", frames);
    }

    [Fact]
    public void StopActionsStopsTheActionsInsteadOfRunningThem()
    {
        var freeze = MakeFreeze();
        var controller = freeze.MoveCharacterController;
        // Starts frozen on the left so the stop's effect shows: unfrozen, and FrozenVector back to
        // zero.
        controller.IsFrozen = true;
        controller.FrozenVector = Vector3.left;
        var trigger = AddTrigger<OnStart>(freeze);
        trigger.TriggerExecutionType = TriggerExecutionType.StopActions;

        trigger.gameObject.SendMessage("Start");
        Assert.False(controller.IsFrozen);
        Assert.Equal(Vector3.zero, controller.FrozenVector);
    }

    [Theory]
    [InlineData(true, true, true)]
    [InlineData(true, false, false)]
    [InlineData(false, false, true)]
    [InlineData(false, true, false)]
    public void SuccessTriggerRunsWhenTheObservedActionEndsAsAwaited(bool onSuccess, bool conditionHolds, bool expectedRun)
    {
        var observed = MakeFreeze();
        var condition = observed.gameObject.AddComponent<IsActive>();
        // The condition holds only when it watches the observed object, which is active; null
        // makes the observed action fail.
        condition.GameObject = conditionHolds ? observed.gameObject : null;
        observed.Conditions.Add(condition);
        var follower = MakeFreeze();
        var trigger = AddTrigger<SuccessTrigger>(follower);
        trigger.ActionToObserve = observed;
        trigger.OnSuccess = onSuccess;

        // Start is sent before the observed action runs, as a scene would.
        trigger.gameObject.SendMessage("Start");
        observed.ExecuteAction();
        Assert.Equal(conditionHolds, observed.MoveCharacterController.IsFrozen);
        // OnSuccess true follows a success and false follows a failure; the follower freezes only
        // when the outcome matches.
        Assert.Equal(expectedRun, follower.MoveCharacterController.IsFrozen);
    }
}
