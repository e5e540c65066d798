using UnityEngine;

/// <summary>
/// BezierMove along a cubic path: ResetData(p0, p1, p2, p3, time, delay), p1 and p2 the control
/// points.
/// </summary>
public class BezierMoveTwo : BezierMove
{
    private Vector3 _p3;

    public void ResetData(Vector3 p0, Vector3 p1, Vector3 p2, Vector3 p3, float time, float delay)
    {
        _p3 = p3;
        ResetData(p0, p1, p2, time, delay);
    }

    protected override void Evaluate(float t, out Vector3 pos, out Vector3 dir)
    {
        float u = 1f - t;
        pos = u * u * u * _p0 + 3f * u * u * t * _p1 + 3f * u * t * t * _p2 + t * t * t * _p3;
        dir = 3f * u * u * (_p1 - _p0) + 6f * u * t * (_p2 - _p1) + 3f * t * t * (_p3 - _p2);
    }
}
