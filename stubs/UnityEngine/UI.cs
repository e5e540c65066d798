// Stand-in for the Unity engine (UnityEngine, UnityEngine.UI): the drawable components as plain data holders; nothing is drawn.
namespace UnityEngine
{
    public partial class Sprite : Object
    {
    }

    public partial class Renderer : Component
    {
    }

    public partial class SpriteRenderer : Renderer
    {
        public Sprite sprite;
    }

    public partial class AudioListener : Behaviour
    {
    }
}

namespace UnityEngine.UI
{
    public partial class Graphic : MonoBehaviour
    {
        public Color color = Color.white;
    }

    public partial class MaskableGraphic : Graphic
    {
    }

    public partial class Image : MaskableGraphic
    {
        public Sprite sprite;
    }

    public partial class Text : MaskableGraphic
    {
        public string text = "";
    }
}
