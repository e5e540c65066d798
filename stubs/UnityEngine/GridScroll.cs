// Stand-in for the Unity engine (UnityEngine.UI): the scroll view's parts as plain data; nothing scrolls by itself.
namespace UnityEngine.UI
{
    public partial class ScrollRect : MonoBehaviour
    {
        public RectTransform content { get; set; }
        public RectTransform viewport { get; set; }
    }
}
