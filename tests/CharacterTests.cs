/*
 * Tests movement, freezing, turning, camera following and the animator together, building a player
 * with MakeFreeze, adding a Turn where needed, and stepping frames with chosen keys held; the
 * expected numbers come from speed 5, 0.02 s steps and 10-degree turn steps.
 */
using System.Threading.Tasks;
using UnityEngine;
using Xunit;

public class CharacterTests : SceneTest
{
    [Fact]
    public void WasdSetsTheVelocityAndAFrozenCharacterSlidesAlongFrozenVector()
    {
        var freeze = MakeFreeze();
        var controller = freeze.MoveCharacterController;
        controller.Speed = 5;

        // W+D gives direction (1, 0, 1), so velocity (5, 0, 5), and one 0.02 s step moves the
        // player to (0.10, 0, 0.10).
        Frame("w", "d");
        Assert.Equal(new Vector3(5, 0, 5), controller.Rigidbody.velocity);
        Assert.Equal("(0.10, 0.00, 0.10)", controller.transform.position.ToString());
        Frame("s", "a");
        Assert.Equal(new Vector3(-5, 0, -5), controller.Rigidbody.velocity);

        // The freeze stores the direction of the last frame's keys, (-1, 0, -1), so holding W
        // afterwards leaves the velocity at (-5, 0, -5).
        freeze.ExecuteAction();
        Frame("w");
        Assert.Equal(new Vector3(-5, 0, -5), controller.Rigidbody.velocity);
    }

    [Theory]
    [InlineData(350f, "w")]
    [InlineData(180f, "s")]
    [InlineData(270f, "a")]
    [InlineData(90f, "d")]
    [InlineData(300f, "w", "a")]
    [InlineData(40f, "w", "d")]
    [InlineData(240f, "s", "a")]
    [InlineData(130f, "s", "d")]
    public void TurnStepsTowardTheHeldKeysDirectionAndStaysThere(float expected, params string[] keys)
    {
        var turn = MakeTurn();

        Frame(keys);
        var firstStep = turn.transform.rotation.eulerAngles.y;
        // One frame turns one 10-degree step either way from 0, giving 10 or 350.
        Assert.True(turn.Approx(firstStep, 10) || turn.Approx(firstStep, 350));
        for (var frame = 0; frame < 40; frame++)
        {
            Frame(keys);
        }
        // After 40 more frames the heading is where the steps stop, which can be off the exact key
        // direction: W ends at 350 and W+D at 40.
        Assert.Equal(expected, turn.transform.rotation.eulerAngles.y, 0.5f);
    }

    [Theory]
    [InlineData(false, 10, 357f, 347f)]
    [InlineData(true, 10, 357f, 347f)]
    [InlineData(true, 7, 0f, 353f)]
    [InlineData(true, 0, 0f, 0f)]
    public void TurnForwardStopsWhereNoStepGetsCloser(bool frozen, int rotation, float start, float expected)
    {
        var turn = MakeTurn();
        turn.Rotation = rotation;
        // Rotating about its own position changes only the heading, to start degrees.
        turn.transform.RotateAround(turn.transform.position, Vector3.up, start);
        turn.MoveCharacterController.IsFrozen = frozen;

        // The frames run on another task with a 5 s limit, so frames that never end fail the test
        // instead of hanging it.
        Assert.True(Task.Run(() => { Frame("w"); Frame("w"); Frame("w"); }).Wait(5000));
        Assert.Equal(expected, turn.transform.rotation.eulerAngles.y, 0.5f);
    }

    [Fact]
    public void FrozenTurnPicksItsDirectionOnceOnTheFirstKeyDown()
    {
        var turn = MakeTurn();
        turn.MoveCharacterController.IsFrozen = true;

        // Frozen by hand, the first key down alone sets FrozenVector and the heading; a later
        // press of D, after a frame with no key, changes neither.
        Frame("a");
        Assert.Equal(Vector3.left, turn.MoveCharacterController.FrozenVector);
        Assert.Equal(270f, turn.transform.rotation.eulerAngles.y, 0.5f);

        Frame();
        Frame("d");
        Assert.Equal(Vector3.left, turn.MoveCharacterController.FrozenVector);
        Assert.Equal(270f, turn.transform.rotation.eulerAngles.y, 0.5f);
    }

    [Fact]
    public void CameraFollowsTheTargetsMovementAndAnimatorFollowsTheVelocity()
    {
        var freeze = MakeFreeze();
        var player = freeze.gameObject;
        freeze.MoveCharacterController.Speed = 5;
        var setAnimator = player.AddComponent<SetAnimator>();
        setAnimator.Rigidbody = freeze.MoveCharacterController.Rigidbody;
        setAnimator.Animator = player.AddComponent<Animator>();
        var camera = Make("Camera");
        camera.transform.position = new Vector3(0, 10, -10);
        camera.AddComponent<CameraFollowLerp>().Target = player.transform;

        // Frame sends no Start, so the camera gets it here before it moves.
        camera.SendMessage("Start");
        Frame("w", "a");
        Frame("w", "a");
        // Two frames of W+A move the player by (-0.2, 0, 0.2), and the camera has moved by the
        // same amount from (0, 10, -10).
        Assert.Equal("(-0.20, 10.00, -9.80)", camera.transform.position.ToString());
        Assert.Equal(-5f, setAnimator.Animator.GetFloat("X"));
        Assert.Equal(5f, setAnimator.Animator.GetFloat("Y"));
    }

    private Turn MakeTurn()
    {
        var freeze = MakeFreeze();
        var turn = freeze.gameObject.AddComponent<Turn>();
        turn.MoveCharacterController = freeze.MoveCharacterController;
        turn.Transform = turn.transform;
        turn.Rotation = 10;
        return turn;
    }
}
