// Stands in for LitJson's JsonData: a JSON object (its members in order) or a leaf value, read with Newtonsoft.Json.
using System.Collections.Generic;
using System.Collections.Specialized;
using Newtonsoft.Json.Linq;

namespace LitJson
{
    public class JsonData : OrderedDictionary
    {
        private readonly string m_Value;

        internal JsonData(JToken token)
        {
            if (token is JObject obj)
            {
                foreach (JProperty member in obj.Properties())
                    Add(member.Name, member.Value.Type == JTokenType.Null ? null : new JsonData(member.Value));
            }
            else
            {
                m_Value = (string)token;
            }
        }

        public JsonData this[string key]
        {
            get
            {
                if (!Contains(key))
                    throw new KeyNotFoundException("The given key '" + key + "' was not present in the JSON object.");
                return (JsonData)base[key];
            }
        }

        /// <summary>
        /// Here an object node casts to null and a number casts to its text, whereas LitJson throws
        /// InvalidCastException for any node that does not hold a string.
        /// </summary>
        public static explicit operator string(JsonData data)
        {
            return data.m_Value;
        }
    }
}
