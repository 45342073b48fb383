/*
 * Runs the scripts through Example's helpers and checks their observable effects: the player's
 * torque and velocity after held keys, which scene a touch loads, and the angles an obstacle
 * reaches.
 */
using UnityEngine;
using Xunit;
using static Example;

// One class: Time, Input and SceneManager are static, so the tests must not run in parallel.
public class JobTests
{
    [Fact]
    public void TiltTakesUpThenDownBeforeLeftAndRight()
    {
        var player = Player();
        var body = player.GetComponent<Rigidbody2D>();
        Hold(player, 2, KeyCode.UpArrow, KeyCode.DownArrow, KeyCode.RightArrow);
        // Up, Down and Right are held together for 2 frames, and only Up's +1 per frame counts,
        // giving 2.
        Assert.Equal(2f, body.totalTorque);
        Hold(player, 3, KeyCode.DownArrow, KeyCode.LeftArrow);
        // Down gives -1 per frame over the next 3 frames, so the torque goes 2 → -1, and Left is
        // ignored while Down is held.
        Assert.Equal(-1f, body.totalTorque);
        Assert.Equal(0f, body.velocity.x);
    }

    [Fact]
    public void RunKeepsVerticalVelocityAndSpeedsUpToTheCap()
    {
        var player = Player();
        var body = player.GetComponent<Rigidbody2D>();
        Hold(player, 60, KeyCode.LeftArrow);
        // One second of Left ends at -11 units per second sideways.
        Assert.Equal(-11f, body.velocity.x, 0.001f);
        Assert.Equal(-3f, body.velocity.y);
        Hold(player, 6000, KeyCode.RightArrow);
        // After many frames of Right, the speed stops at 50, allowing at most one frame's step
        // past it.
        Assert.InRange(body.velocity.x, 50f, 50 + 1 / 60f);
    }

    [Theory]
    [InlineData("Untagged", -1, -1)]
    [InlineData("Platform", 0, -1)]
    [InlineData("Rock", 0, -1)]
    [InlineData("Player", -1, 0)]
    public void CrashAndFinishLoadSceneZeroForTheirTagsOnly(string tag, int crashScene, int finishScene)
    {
        var finish = new GameObject();
        finish.AddComponent<FinishLevel>();
        // A result of -1 means no scene was loaded.
        Assert.Equal(crashScene, Touch(Player(), tag));
        Assert.Equal(finishScene, Touch(finish, tag));
    }

    [Fact]
    public void SpinTurnsAboutTheFirstFlagAndRandomXSetsOneDirection()
    {
        var obstacle = new GameObject();
        var rotation = obstacle.AddComponent<Rotation>();
        rotation.speed = 90;
        rotation.ForwardY = rotation.ForwardZ = rotation.ReverseX = true;
        Hold(obstacle, 60);
        var angles = obstacle.transform.eulerAngles;
        Assert.Equal((0f, 0f), (angles.x, angles.z));
        // Only the Y spin applies: 90 degrees per second over one second gives 90 about y, while Z
        // and ReverseX leave no trace.
        Assert.Equal(90f, angles.y, 0.001f);
        rotation.randomX = rotation.ForwardX = true;
        obstacle.SendMessage("Awake");
        // After Awake with randomX set, exactly one x direction stays on.
        Assert.True(rotation.ForwardX ^ rotation.ReverseX);
    }
}
