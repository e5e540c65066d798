// Stand-in for Unity's event system (UnityEngine.EventSystems): plain event data, the handler interfaces, and a stand-in-only way to send pointer events.
using System;
using System.Linq;

namespace UnityEngine.EventSystems
{
    public interface IEventSystemHandler { }
    public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData eventData); }
    public interface IPointerDownHandler : IEventSystemHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IPointerUpHandler : IEventSystemHandler { void OnPointerUp(PointerEventData eventData); }
    public interface ISubmitHandler : IEventSystemHandler { void OnSubmit(BaseEventData eventData); }

    public partial class BaseEventData { }

    public partial class PointerEventData : BaseEventData
    {
        public enum InputButton { Left = 0 }
        public Vector2 position { get; set; }
        public InputButton button { get; set; }
    }

    /// <summary>Stand-in only: sends events to every active, enabled handler on an object, as Unity's event system does.</summary>
    public static partial class ExecuteEvents
    {
        public static bool Execute<T>(GameObject target, Action<T> call) where T : IEventSystemHandler
        {
            var handlers = target.components.OfType<T>().Where(h => !(h is Behaviour b) || b.enabled && b.gameObject.activeInHierarchy).ToArray();
            foreach (var h in handlers) call(h);
            return handlers.Length > 0;
        }

        /// <summary>The pointer goes down on target at pos.</summary>
        public static PointerEventData Press(GameObject target, Vector2 pos, PointerEventData.InputButton button = PointerEventData.InputButton.Left)
        {
            var data = new PointerEventData { position = pos, button = button };
            Execute<IPointerDownHandler>(target, h => h.OnPointerDown(data));
            return data;
        }

        /// <summary>The pointer pressed on target is released over it: up, then click.</summary>
        public static void Release(GameObject target, PointerEventData data)
        {
            Execute<IPointerUpHandler>(target, h => h.OnPointerUp(data));
            Execute<IPointerClickHandler>(target, h => h.OnPointerClick(data));
        }
    }
}
