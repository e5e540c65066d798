// Stand-in for the Unity engine (UnityEngine): plain, lets the game's code run without the engine.
using System.Linq;

namespace UnityEngine
{
    /// <summary>A camera whose screen mapping is a plain linear map: screen center = camera position,
    /// orthographicSize = half the screen height in world units (used for perspective cameras too).</summary>
    public partial class Camera : Behaviour
    {
        public float fieldOfView { get; set; } = 60f;
        public float orthographicSize { get; set; } = 5f;

        static Camera[] Live() => StandIn.objects.Where(g => g.activeInHierarchy)
            .SelectMany(g => g.components.OfType<Camera>()).Where(c => c.enabled && !c.destroyed).ToArray();

        public static Camera main
        {
            get
            {
                var live = Live();
                return live.FirstOrDefault(c => c.gameObject.tag == "MainCamera") ?? live.FirstOrDefault()
                    ?? StandIn.objects.SelectMany(g => g.components.OfType<Camera>()).FirstOrDefault(c => !c.destroyed);
            }
        }

        float UnitsPerPixel => 2f * orthographicSize / Screen.height;

        public Vector3 ScreenToWorldPoint(Vector3 p)
        {
            var c = transform.position; float u = UnitsPerPixel;
            return new Vector3(c.x + (p.x - Screen.width / 2f) * u, c.y + (p.y - Screen.height / 2f) * u, c.z + p.z);
        }
    }
}
