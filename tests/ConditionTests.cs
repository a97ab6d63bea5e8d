/*
 * Tests each condition's Check directly, without frames: objects are placed and fields set, then
 * the result is compared, with InvertCondition flipping it where given.
 */
using UnityEngine;
using Xunit;

public class ConditionTests : SceneTest
{
    [Theory]
    [InlineData(5f, false, true)]
    [InlineData(6f, false, false)]
    [InlineData(6f, true, true)]
    public void InsideBoundsComparesTheRealPlayersZWithTheBound(float playerZ, bool invert, bool expected)
    {
        // An untagged object beyond the bound: the expected results hold only if the condition
        // reads the object tagged RealPlayer.
        Make("Other").transform.position = new Vector3(0, 0, 100);
        var player = Make("Player");
        player.tag = "RealPlayer";
        player.transform.position = new Vector3(0, 0, playerZ);
        var bound = Make("Bound");
        bound.transform.position = new Vector3(0, 0, 5);
        var condition = bound.AddComponent<InsideBounds>();
        condition.TransformForZCheck = bound.transform;
        condition.InvertCondition = invert;

        // Z 5 equals the bound and passes, 6 fails, and inverting turns that failure into a pass.
        Assert.Equal(expected, condition.Check());
    }

    [Fact]
    public void IsActiveIsFalseWithoutAnObjectAndFollowsItsActiveState()
    {
        var condition = Make("Check").AddComponent<IsActive>();
        // With no GameObject set the check fails, and inverting makes it pass.
        Assert.False(condition.Check());
        condition.InvertCondition = true;
        Assert.True(condition.Check());

        condition.InvertCondition = false;
        condition.GameObject = Make("Watched");
        Assert.True(condition.Check());
        condition.GameObject.SetActive(false);
        Assert.False(condition.Check());
    }

    [Fact]
    public void IsFrozenReadsTheCharacterController()
    {
        var freeze = MakeFreeze();
        var condition = Make("Check").AddComponent<IsFrozen>();
        // No controller is assigned to the condition, yet its result follows the freeze's
        // controller in the scene.
        Assert.False(condition.Check());
        freeze.ExecuteAction();
        Assert.True(condition.Check());
    }

    [Theory]
    [InlineData(Axis.X)]
    [InlineData(Axis.Y)]
    [InlineData(Axis.Z)]
    public void IsSmalerOrEqualToMaxVelocityChecksOnlyItsAxis(Axis axis)
    {
        var rigidbody = Make("Body").AddComponent<Rigidbody>();
        var condition = rigidbody.gameObject.AddComponent<IsSmalerOrEqualToMaxVelocity>();
        condition.Rigidbody = rigidbody;
        condition.AxisToCheck = axis;
        condition.MaxValue = 1;

        // A value equal to MaxValue passes even with 5 on the other two axes; 1.5 on the checked
        // axis fails.
        rigidbody.velocity = Along(axis, 1, 5);
        Assert.True(condition.Check());
        rigidbody.velocity = Along(axis, 1.5f, 0);
        Assert.False(condition.Check());
    }

    private static Vector3 Along(Axis axis, float onAxis, float elsewhere)
    {
        return new Vector3(axis == Axis.X ? onAxis : elsewhere, axis == Axis.Y ? onAxis : elsewhere, axis == Axis.Z ? onAxis : elsewhere);
    }
}
