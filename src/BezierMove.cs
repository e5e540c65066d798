using UnityEngine;

/// <summary>
/// Moves its object along a quadratic Bezier path. ResetData(p0, p1, p2, time, delay): start,
/// control point, end, the move's time in seconds and a wait before it sets off. The points are
/// world positions when isWord, local ones otherwise; when isRotate the object's z angle follows
/// the path's direction, plus defaultAngle. StartMove starts or resumes, PauseMove holds the
/// object where it is; at the end OnComplete gets the id and text that SetComplete stored.
/// </summary>
public class BezierMove : MonoBehaviour
{
    public delegate void MoveOverCallback(int id, string param);
    public MoveOverCallback OnComplete;
    public bool isWord;
    public bool isRotate;
    public float defaultAngle;

    protected Vector3 _p0, _p1, _p2;
    private float _fTime, _fDelay, _fPass;
    private bool _bMove;
    private int _iId;
    private string _sParam;

    public void ResetData(Vector3 p0, Vector3 p1, Vector3 p2, float time, float delay)
    {
        _p0 = p0;
        _p1 = p1;
        _p2 = p2;
        _fTime = time;
        _fDelay = delay;
        _fPass = 0f;
        _bMove = false;
    }

    public void SetComplete(int id, string param)
    {
        _iId = id;
        _sParam = param;
    }

    public void StartMove()
    {
        _bMove = true;
    }

    public void PauseMove()
    {
        _bMove = false;
    }

    void Update()
    {
        if (!_bMove)
            return;
        _fPass += Time.deltaTime;
        if (_fPass < _fDelay)
            return;
        float t = _fTime > 0f ? Mathf.Clamp01((_fPass - _fDelay) / _fTime) : 1f;
        Vector3 pos, dir;
        Evaluate(t, out pos, out dir);
        if (isWord)
            transform.position = pos;
        else
            transform.localPosition = pos;
        if (isRotate)
        {
            Quaternion rot = Quaternion.Euler(0f, 0f, Mathf.Atan2(dir.y, dir.x) * Mathf.Rad2Deg + defaultAngle);
            if (isWord)
                transform.rotation = rot;
            else
                transform.localRotation = rot;
        }
        if (t < 1f)
            return;
        _bMove = false;
        if (OnComplete != null)
            OnComplete(_iId, _sParam);
    }

    // the point on the path at t (0..1) and the path's direction there
    protected virtual void Evaluate(float t, out Vector3 pos, out Vector3 dir)
    {
        float u = 1f - t;
        pos = u * u * _p0 + 2f * u * t * _p1 + t * t * _p2;
        dir = 2f * u * (_p1 - _p0) + 2f * t * (_p2 - _p1);
    }
}
