// Stand-in for the Unity engine (UnityEngine.Rendering): the sorting group as a plain component; nothing is drawn.
namespace UnityEngine.Rendering
{
    public partial class SortingGroup : Behaviour
    {
    }
}
