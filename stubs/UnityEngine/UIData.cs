// Stand-in for the Unity engine (UnityEngine, UnityEngine.UI): the UI components that tweens drive, as plain data holders.
namespace UnityEngine
{
    public partial class CanvasGroup : Behaviour
    {
        public float alpha = 1;
    }

    public partial class Gradient
    {
        public GradientColorKey[] colorKeys = { new GradientColorKey(Color.white, 0), new GradientColorKey(Color.white, 1) };
    }

    public partial struct GradientColorKey
    {
        public Color color;
        public float time;
        public GradientColorKey(Color col, float time) { color = col; this.time = time; }
    }
}

namespace UnityEngine.UI
{
    public partial class Image
    {
        public float fillAmount = 1;
    }

    // A mesh effect on a graphic, not a Graphic itself.
    public partial class Outline : MonoBehaviour
    {
        public Color effectColor = new Color(0, 0, 0, 0.5f);
        public Vector2 effectDistance = new Vector2(1, -1);
    }

    public partial class LayoutElement : MonoBehaviour
    {
        public float minWidth = -1, minHeight = -1, preferredWidth = -1, preferredHeight = -1, flexibleWidth = -1, flexibleHeight = -1;
    }

    public partial class ScrollRect : MonoBehaviour
    {
        public Vector2 normalizedPosition;
    }

    public partial class Slider : MonoBehaviour
    {
        public float value;
    }
}
