using UnityEngine;

/// <summary>
/// Sweeps m_Target's z angle from beginAnlge to endAngle at enterAngle degrees a second; newAngle
/// is where the sweep is. In mode 2 (IsMode2) m_Target is a mask trailing the sweep, turned to
/// newAngle - MaskAngle. OnCompletion is called once when the sweep reaches endAngle; Reset puts
/// it back at beginAnlge to sweep again.
/// </summary>
public class RadarAnim : MonoBehaviour
{
    public delegate void VoidDelegate();
    public VoidDelegate OnCompletion;
    public GameObject m_Target;
    public float beginAnlge;
    public float endAngle;
    public float newAngle;
    public bool IsMode2;
    public float enterAngle;
    public float MaskAngle;

    private bool _bOver;

    public static RadarAnim Get(GameObject go)
    {
        RadarAnim anim = go.GetComponent<RadarAnim>();
        if (anim == null)
            anim = go.AddComponent<RadarAnim>();
        return anim;
    }

    void Start()
    {
        Reset();
    }

    public void Reset()
    {
        newAngle = beginAnlge;
        _bOver = false;
        Turn();
    }

    void Update()
    {
        if (_bOver)
            return;
        newAngle = Mathf.MoveTowards(newAngle, endAngle, enterAngle * Time.deltaTime);
        Turn();
        if (newAngle != endAngle)
            return;
        _bOver = true;
        if (OnCompletion != null)
            OnCompletion();
    }

    void Turn()
    {
        if (m_Target != null)
            m_Target.transform.localEulerAngles = new Vector3(0f, 0f, IsMode2 ? newAngle - MaskAngle : newAngle);
    }
}
