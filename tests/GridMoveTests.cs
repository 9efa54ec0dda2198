/*
 * Moves a GridMove object by setting the Horizontal and Vertical axes, then checks its position
 * and facing once the step has had time to finish.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class GridMoveTests : EngineTest
{
    private static Transform Mover => Live<GridMove>().Single().transform;

    private static void Build(Orientation orientation, bool diagonals)
    {
        Scenes.Grid(orientation, diagonals);
        Frames(1);
    }

    /// <summary>Holds the axes until the step has begun, lets go, then runs the frames.</summary>
    private static void Step(float horizontal, float vertical, int frames)
    {
        Input.SetAxis("Horizontal", horizontal);
        Input.SetAxis("Vertical", vertical);
        // Two held frames let the mover read the axes and start its step; releasing them
        // afterwards shows that one press moves one cell.
        Frames(2);
        Input.SetAxis("Horizontal", 0);
        Input.SetAxis("Vertical", 0);
        Frames(frames);
    }

    [Fact]
    public void InputMovesOneGridStepAndTurnsTowardsIt()
    {
        Build(Orientation.Horizontal, false);
        Step(1, 0, 70);
        Assert.Equal(new Vector3(1, 0, 0), Mover.position);
        Assert.Equal(new Vector3(1, 0, 0), Mover.forward);
    }

    [Theory]
    [InlineData(1f, 0.5f, 1f, 0f)]
    [InlineData(1f, 1f, 0f, 1f)]
    public void WithoutDiagonalsTheStrongerAxisAloneMovesAndATieGoesVertical(float horizontal, float vertical, float x, float z)
    {
        Build(Orientation.Horizontal, false);
        Step(horizontal, vertical, 70);
        Assert.Equal(new Vector3(x, 0, z), Mover.position);
    }

    [Fact]
    public void VerticalOrientationStepsInXAndY()
    {
        Build(Orientation.Vertical, false);
        Step(0, 1, 70);
        Assert.Equal(new Vector3(0, 1, 0), Mover.position);
    }

    [Fact]
    public void ACorrectedDiagonalStepIsSlowedBy0_7071()
    {
        Build(Orientation.Horizontal, true);
        Step(1, 1, 60);
        // After 60 frames the diagonal has covered only about 0.72 of x, and 30 more frames finish
        // it at (1, 0, 1).
        Assert.InRange(Mover.position.x, 0.70f, 0.74f);
        Frames(30);
        Assert.Equal(new Vector3(1, 0, 1), Mover.position);
    }
}
