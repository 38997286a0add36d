using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

/// <summary>
/// JSON of the balancing data: the keys are the member names.
/// </summary>
class JsonStringSerializer : IStringSerializer
{
    public string GetParserVersionFromJsonString(string json, string parserVersionPropertyName)
    {
        return (string)JObject.Parse(json)[parserVersionPropertyName];
    }

    public string Serialize<T>(T obj)
    {
        return JsonConvert.SerializeObject(obj);
    }

    public T Deserialize<T>(string str)
    {
        return JsonConvert.DeserializeObject<T>(str);
    }

    public virtual string GetSerializerUniqueName()
    {
        return "JsonStringSerializer";
    }
}
