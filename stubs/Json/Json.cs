// Replacement for JSONObject and MiniJSON.Json, handing on to Newtonsoft.Json.
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

public class JSONObject
{
    readonly JObject obj;

    public JSONObject()
    {
        obj = new JObject();
    }

    public JSONObject(string json)
    {
        obj = JObject.Parse(json);
    }

    public void AddField(string name, string val)
    {
        obj[name] = val;
    }

    public void AddField(string name, int val)
    {
        obj[name] = val;
    }

    public override string ToString()
    {
        return obj.ToString(Formatting.None);
    }

    // Every field as text: strings as they are, anything else as its JSON.
    public Dictionary<string, string> ToDictionary()
    {
        var d = new Dictionary<string, string>();
        foreach (var p in obj.Properties())
            d[p.Name] = p.Value.Type == JTokenType.String ? (string)p.Value : p.Value.ToString(Formatting.None);
        return d;
    }
}

namespace MiniJSON
{
    public static class Json
    {
        public static string Serialize(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }
    }
}
