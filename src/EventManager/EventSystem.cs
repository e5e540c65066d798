/*
 * A static event bus: each EventID keeps one combined delegate, and DispatchEvent calls its
 * handlers in the order they registered, handing them a bag of named arguments.
 */
using System.Collections.Generic;

namespace EventManager
{

public enum EventID
{
    SOKECT_CONNECT_RESULT,
    SOKECT_CHANGE_RESULT,
}

/// <summary>
/// Named arguments handed to an event's handlers.
/// </summary>
public class EventMultiArgs
{
    private Dictionary<string, object> _dicArgs = new Dictionary<string, object>();

    public EventMultiArgs AddArg(string key, object value)
    {
        _dicArgs[key] = value;
        return this;
    }

    public T GetArg<T>(string key, T defaultValue)
    {
        object value;
        // A missing key, a null value or a value of another type gives defaultValue, so an int
        // stored and read as long falls back.
        if (_dicArgs.TryGetValue(key, out value) && value is T)
            return (T)value;
        return defaultValue;
    }
}

public class EventSystem
{
    public delegate void EventHandler(EventMultiArgs args);

    private static Dictionary<EventID, EventHandler> _dicHandlers = new Dictionary<EventID, EventHandler>();

    public static void RegisterEvent(EventID id, EventHandler handler)
    {
        EventHandler old;
        _dicHandlers.TryGetValue(id, out old);
        // Adding to null works, and registering the same handler twice makes it run twice.
        _dicHandlers[id] = old + handler;
    }

    public static void UnRegisterEvent(EventID id, EventHandler handler)
    {
        EventHandler old;
        if (_dicHandlers.TryGetValue(id, out old))
            _dicHandlers[id] = old - handler;
    }

    public static void DispatchEvent(EventID id, EventMultiArgs args)
    {
        EventHandler handler;
        if (_dicHandlers.TryGetValue(id, out handler) && handler != null)
            handler(args);
    }
}

}
