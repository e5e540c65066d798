using UnityEngine;

/// <summary>
/// Fits its camera to the screen against the design size: on a screen narrower than the design the
/// view grows taller so the design width stays in sight; on a wider one the design height fills it.
/// </summary>
public class CameraAjustor : MonoBehaviour
{
    public const float DESIGN_WIDTH = 1080f;
    public const float DESIGN_HEIGHT = 1920f;

    // true when the screen is at least as wide as the design, so the height fills the screen
    public static bool _isHeightFull = true;
    // design pixels to screen pixels
    public float canvasScale = 1f;

    Camera _camera;
    float _fieldOfView;
    float _orthographicSize;
    // view height over design view height
    float _heightRatio = 1f;

    void Awake()
    {
        _camera = GetComponent<Camera>();
        _fieldOfView = _camera.fieldOfView;
        _orthographicSize = _camera.orthographicSize;
        Init();
    }

    public void Init()
    {
        float screenAspect = (float)Screen.width / Screen.height;
        float designAspect = DESIGN_WIDTH / DESIGN_HEIGHT;
        _isHeightFull = screenAspect >= designAspect;
        _heightRatio = _isHeightFull ? 1f : designAspect / screenAspect;
        canvasScale = _isHeightFull ? Screen.height / DESIGN_HEIGHT : Screen.width / DESIGN_WIDTH;
        SetFieldOfView(_fieldOfView);
        SetOrthographicSize(_orthographicSize);
    }

    // fov and size are the design's; the camera gets them fitted to the screen
    public void SetFieldOfView(float fov)
    {
        _fieldOfView = fov;
        _camera.fieldOfView = 2f * Mathf.Atan(Mathf.Tan(fov * 0.5f * Mathf.Deg2Rad) * _heightRatio) * Mathf.Rad2Deg;
    }

    public void SetOrthographicSize(float size)
    {
        _orthographicSize = size;
        _camera.orthographicSize = size * _heightRatio;
    }
}
