using System;
using System.Collections;
using UnityEngine;

[System.Serializable]
public class GridMove : MonoBehaviour
{
    public float walkSpeed = 1;
    public float runSpeed = 2;
    public int gridSize = 1;
    
    public Orientation gridOrientation = Orientation.Horizontal;
    public bool allowDiagonals = false;
    public bool correctDiagonalSpeed = true;
    
    private Vector2 input = Vector2.zero;
    
    
    /// <summary>
    /// Runs for the object's lifetime. It waits for input, then moves exactly one grid step per
    /// pass before reading input again, so a step in progress can't be cancelled or redirected.
    /// </summary>
    public virtual IEnumerator Start () {
        var myTransform = transform;
        var startPosition = Vector3.zero;
        var endPosition = Vector3.zero;
        var t = 0f;
        var tx = 0f;
        var moveSpeed = walkSpeed;
        while (true)
        {
            while (input == Vector2.zero) // wait while player isn't giving any input
            {
                GetAxes();
                // Idle frames drop any leftover overshoot, so a move started from rest always
                // begins at t = 0.
                tx = 0;
                yield return null;        // wait a frame and try again
            }

            gameObject.transform.forward = Vector3.Normalize(new Vector3(Input.GetAxis("Horizontal"), 0, Input.GetAxis("Vertical")));
            
            startPosition = myTransform.position;    // (if always starting from wherever we are)
            // Snaps the current position to whole units, then adds one gridSize step for each
            // nonzero axis. Non-horizontal orientation moves in X/Y; horizontal moves in X/Z.
            endPosition = (
                gridOrientation != Orientation.Horizontal
                    ? new Vector3(Mathf.Round(myTransform.position.x), Mathf.Round(myTransform.position.y), 0) + new Vector3(Math.Sign(input.x) * gridSize, Math.Sign(input.y) * gridSize, 0)
                    : new Vector3(Mathf.Round(myTransform.position.x), 0, Mathf.Round(myTransform.position.z)) + new Vector3(Math.Sign(input.x) * gridSize, 0, Math.Sign(input.y) * gridSize)
            );
            
            t = tx;
            while (t < 1f)
            {
                // A step takes gridSize / moveSpeed seconds. For example, speed 1 and size 1 at 60
                // fps takes 60 frames; the 0.7071 factor makes a diagonal step take about 85
                // frames.
                t += Time.deltaTime * (moveSpeed / gridSize) * ((correctDiagonalSpeed && input.x != 0 && input.y != 0) ? 0.7071f : 1f);
                // Vector3.Lerp clamps t to 1, so the last frame lands exactly on endPosition even
                // when t overshoots.
                myTransform.position = Vector3.Lerp(startPosition, endPosition, t);
                yield return null;    // wait a frame and continue loop
            }
            
            // because of the lerp finish we have to pass this value to the next fragment
            tx = (t - 1f);
            
            // if no input, then exit this block and check again
            GetAxes();
        }
    }
    
    /// grab axes input and handle diagonals
    public virtual void GetAxes()
    {
        // because we need to check for diagonals
        input = new Vector2(Input.GetAxis("Horizontal"), Input.GetAxis("Vertical"));
        // When both magnitudes are equal, x is cleared and the vertical axis wins.
        if (!allowDiagonals) // we check with absolute values so diagonals always have lower priority and are only checked if no other axes return values
            if (Mathf.Abs(input.x) > Mathf.Abs(input.y)) input.y = 0;
            else input.x = 0;
    }
}
