using UnityEngine;

/// <summary>
/// Turns target1..3 about z at speedN × the current speed × the speed rate degrees a second, in
/// direction dir (1, or -1 for any negative). The current speed moves toward the set speed by
/// SetChangeSpeed's amount a second (at once when that is 0). SetSpeed(speed, id, param, dir)
/// sets that speed, and OnComplete(id, param) is called once the current speed gets there;
/// SetCurSpeed sets the current speed itself. SetSleepTime(time, speed, dir) stops the turning for
/// time seconds, then heads for speed. ChangeDir turns the other way, or a random way when
/// randomDir.
/// </summary>
public class RotationMono : MonoBehaviour
{
    public delegate void SpeedCompleteCallback(int id, string param);
    public SpeedCompleteCallback OnComplete;
    public Transform target1;
    public Transform target2;
    public Transform target3;
    public float speed1 = 1f;
    public float speed2 = 1f;
    public float speed3 = 1f;
    public bool randomDir;

    private float _fCurSpeed, _fSetSpeed, _fChangeSpeed, _fRate = 1f;
    private float _fSleep, _fWakeSpeed;
    private int _iDir = 1, _iWakeDir, _iId;
    private string _sParam;
    private bool _bWait;

    public void SetSpeed(float speed, int id, string param, int dir)
    {
        _fSetSpeed = speed;
        _iId = id;
        _sParam = param;
        _bWait = true;
        SetDir(dir);
    }

    public void SetCurSpeed(float speed, int dir)
    {
        _fCurSpeed = speed;
        SetDir(dir);
    }

    public void SetChangeSpeed(float change)
    {
        _fChangeSpeed = change;
    }

    public void SetSpeedRate(float rate)
    {
        _fRate = rate;
    }

    public void SetDir(int dir)
    {
        _iDir = dir < 0 ? -1 : 1;
    }

    public void ChangeDir()
    {
        _iDir = randomDir ? (Random.Range(0, 2) == 0 ? -1 : 1) : -_iDir;
    }

    public void SetSleepTime(float time, float speed, int dir)
    {
        _fSleep = time;
        _fWakeSpeed = speed;
        _iWakeDir = dir;
        _fCurSpeed = 0f;
    }

    void Update()
    {
        float dt = Time.deltaTime;
        if (_fSleep > 0f)
        {
            _fSleep -= dt;
            if (_fSleep > 0f)
                return;
            _fSetSpeed = _fWakeSpeed;
            SetDir(_iWakeDir);
        }
        _fCurSpeed = _fChangeSpeed > 0f ? Mathf.MoveTowards(_fCurSpeed, _fSetSpeed, _fChangeSpeed * dt) : _fSetSpeed;
        float angle = _fCurSpeed * _fRate * _iDir * dt;
        if (target1 != null)
            target1.Rotate(0f, 0f, angle * speed1);
        if (target2 != null)
            target2.Rotate(0f, 0f, angle * speed2);
        if (target3 != null)
            target3.Rotate(0f, 0f, angle * speed3);
        if (_bWait && _fCurSpeed == _fSetSpeed)
        {
            _bWait = false;
            if (OnComplete != null)
                OnComplete(_iId, _sParam);
        }
    }
}
