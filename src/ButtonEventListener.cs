/*
 * Turns Unity's pointer and submit events on one object into delegate calls that carry the object
 * and its iParam and sParam. OnPointerDown marks the press, stamps its time, sets the shrink
 * target and may darken the Graphic. Update fires the long press once the hold lasts long enough
 * and eases the scale. OnPointerUp puts the target scale and colour back. OnPointerClick, which
 * the event system sends after the up, is dropped after a long press and otherwise becomes a click
 * or, within the double-click time, a double click.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Hands an object's pointer and submit events to Lua: click, double click, press, up, long press
/// and submit, each with the object and its iParam/sParam, and gives press feedback by scale or
/// highlight as actionType says.
/// </summary>
public class ButtonEventListener : MonoBehaviour, IPointerClickHandler, IPointerDownHandler, IPointerUpHandler, ISubmitHandler
{
    public delegate void VoidDelegate(GameObject go, int iParam, string sParam);
    public delegate void PosDelegate(Vector2 pos);
    public enum ButtonTransition { None = 0, Scale = 1, HighLight = 2 }

    // seconds between two left clicks that make a double click, and of a hold that is a long press
    public const float DOUBLE_CLICK_TIME = 0.3f;
    public const float LONG_PRESS_TIME = 1f;

    public VoidDelegate onClick;
    public VoidDelegate onDoubleClick;
    public VoidDelegate onPress;
    public VoidDelegate onUp;
    public VoidDelegate onSubmit;
    public VoidDelegate onLongPressed;
    /// <summary>
    /// Static, so every listener shares it: any listener with bGetPos set reports its clicks'
    /// screen positions to this one delegate.
    /// </summary>
    public static PosDelegate onClickPosition;

    public int iParam;
    public string sParam;
    public Vector2 clickPosition;
    public bool bGetPos;
    public ButtonTransition actionType = ButtonTransition.None;
    public float scaleDelta = 0.1f;
    public float scaleDeltaTime = 0.1f;
    public float hightLightValue = 0.8f;

    /// <summary>
    /// Starts at float.MinValue so the first click is always too far from it to count as a double
    /// click.
    /// </summary>
    float _lastClickTime = float.MinValue;
    float _pressTime;
    bool _bPressing;
    /// <summary>
    /// Stays true after release until the next press, which is how OnPointerClick knows to drop the
    /// click that ends a long press.
    /// </summary>
    bool _bLongPressed;
    Vector3 _normalScale;
    Vector3 _targetScale;
    Color _normalColor;
    bool _bDarkened;

    public static ButtonEventListener Get(GameObject go)
    {
        ButtonEventListener listener = go.GetComponent<ButtonEventListener>();
        if (listener == null)
            listener = go.AddComponent<ButtonEventListener>();
        return listener;
    }

    public static void Remove(GameObject go)
    {
        ButtonEventListener listener = go.GetComponent<ButtonEventListener>();
        if (listener != null)
            Destroy(listener);
    }

    // path names the child of go to bind; empty binds go itself
    public static void Bind(GameObject go, string path, VoidDelegate handler, int iParam, string sParam)
    {
        // Bind replaces any earlier onClick of that object rather than adding to it.
        ButtonEventListener listener = Get(string.IsNullOrEmpty(path) ? go : go.transform.Find(path).gameObject);
        listener.onClick = handler;
        listener.iParam = iParam;
        listener.sParam = sParam;
    }

    void Awake()
    {
        _normalScale = _targetScale = transform.localScale;
    }

    void Update()
    {
        // Unscaled time, so long presses and the scale ease keep working while Time.timeScale is
        // 0.
        if (_bPressing && !_bLongPressed && Time.unscaledTime - _pressTime >= LONG_PRESS_TIME)
        {
            _bLongPressed = true;
            Fire(onLongPressed);
        }
        // The step makes a full shrink take about scaleDeltaTime seconds: at scale (1,1,1) with
        // scaleDelta 0.1, the distance to (0.9,0.9,0.9) is about 0.173, and the speed is 0.173 /
        // 0.1 per second.
        if (actionType == ButtonTransition.Scale)
            transform.localScale = Vector3.MoveTowards(transform.localScale, _targetScale,
                _normalScale.magnitude * scaleDelta * Time.unscaledDeltaTime / scaleDeltaTime);
    }

    void Fire(VoidDelegate handler)
    {
        if (handler != null)
            handler(gameObject, iParam, sParam);
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        _bPressing = true;
        _bLongPressed = false;
        _pressTime = Time.unscaledTime;
        _targetScale = _normalScale * (1f - scaleDelta);
        Graphic graphic = GetComponent<Graphic>();
        if (actionType == ButtonTransition.HighLight && graphic != null)
        {
            _normalColor = graphic.color;
            _bDarkened = true;
            // With hightLightValue 0.8, a white colour becomes (0.8, 0.8, 0.8) and its alpha is
            // kept.
            graphic.color = new Color(_normalColor.r * hightLightValue, _normalColor.g * hightLightValue, _normalColor.b * hightLightValue, _normalColor.a);
        }
        Fire(onPress);
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        _bPressing = false;
        _targetScale = _normalScale;
        Graphic graphic = GetComponent<Graphic>();
        if (_bDarkened && graphic != null)
            graphic.color = _normalColor;
        _bDarkened = false;
        Fire(onUp);
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        // the release that ends a long press is no click
        if (_bLongPressed)
            return;
        if (bGetPos)
        {
            clickPosition = eventData.position;
            if (onClickPosition != null)
                onClickPosition(clickPosition);
        }
        if (eventData.button == PointerEventData.InputButton.Left && onDoubleClick != null
            && Time.unscaledTime - _lastClickTime <= DOUBLE_CLICK_TIME)
        {
            // Reset so a third quick click starts a new pair instead of firing another double
            // click.
            _lastClickTime = float.MinValue;
            Fire(onDoubleClick);
            return;
        }
        _lastClickTime = Time.unscaledTime;
        Fire(onClick);
    }

    public void OnSubmit(BaseEventData eventData)
    {
        Fire(onSubmit);
    }

    public void TriggerButton()
    {
        Fire(onClick);
    }

    /// <summary>
    /// Passes the given parameters instead of the stored ones.
    /// </summary>
    public void TriggerButton(int iParam, string sParam)
    {
        if (onClick != null)
            onClick(gameObject, iParam, sParam);
    }
}
