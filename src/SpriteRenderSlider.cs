using UnityEngine;

/// <summary>
/// Counts passTime up to maxTime while started and not paused, and shows the part left by
/// scaling the x of its SpriteRenderer's object (its own object when it has none) from the scale
/// it had when added down to 0. onTimeEnd is called once when the time is up. StartTime(true)
/// starts over from 0, StartTime(false) goes on from passTime; Stop halts the count; Reset puts
/// passTime back to 0.
/// </summary>
public class SpriteRenderSlider : MonoBehaviour
{
    public delegate void OnTimeEnd();
    public OnTimeEnd onTimeEnd;
    public float maxTime;
    public bool pause;
    public float passTime;

    private bool _bRun;
    private Transform _bar;
    private Vector3 _fullScale;

    void Awake()
    {
        SpriteRenderer render = GetComponentInChildren<SpriteRenderer>();
        _bar = render != null ? render.transform : transform;
        _fullScale = _bar.localScale;
    }

    public void StartTime(bool reset)
    {
        if (reset)
            passTime = 0f;
        _bRun = true;
        Show();
    }

    public void Stop()
    {
        _bRun = false;
    }

    public void Reset()
    {
        passTime = 0f;
        Show();
    }

    void Update()
    {
        if (!_bRun || pause)
            return;
        passTime += Time.deltaTime;
        bool end = passTime >= maxTime;
        if (end)
        {
            passTime = maxTime;
            _bRun = false;
        }
        Show();
        if (end && onTimeEnd != null)
            onTimeEnd();
    }

    void Show()
    {
        float left = maxTime > 0f ? Mathf.Clamp01(1f - passTime / maxTime) : 0f;
        _bar.localScale = new Vector3(_fullScale.x * left, _fullScale.y, _fullScale.z);
    }
}
