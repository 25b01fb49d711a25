// Stand-in for the third-party System.Net.Json library: the four classes the program uses to
// build a JSON text (an object of named values, an array, string and number values). ToString
// gives real JSON; the text work is handed to Newtonsoft.Json.
using System.Collections.Generic;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace System.Net.Json
{
    /// <summary>
    /// A JSON value with the name it has inside an object (empty inside an array).
    /// </summary>
    public abstract class JsonObject
    {
        public string Name { get; set; }

        protected JsonObject(string _name)
        {
            Name = (null == _name) ? "" : _name;
        }

        internal abstract JToken toToken();

        public override string ToString()
        {
            return toToken().ToString(Formatting.None);
        }
    }


    public class JsonStringValue : JsonObject
    {
        public string Value { get; set; }

        public JsonStringValue(string _name, string _value) : base(_name)
        {
            Value = _value;
        }

        internal override JToken toToken()
        {
            return (null == Value) ? JValue.CreateNull() : new JValue(Value);
        }
    }


    public class JsonNumericValue : JsonObject
    {
        public double Value { get; set; }

        public JsonNumericValue(string _name, double _value) : base(_name)
        {
            Value = _value;
        }

        internal override JToken toToken()
        {
            return new JValue(Value);
        }
    }


    /// <summary>
    /// A JSON object: its values in the order they were added, each under its own name.
    /// </summary>
    public class JsonObjectCollection : JsonObject
    {
        private readonly List<JsonObject> m_items = new List<JsonObject>();

        public JsonObjectCollection() : base("")
        {
        }

        public JsonObjectCollection(string _name) : base(_name)
        {
        }

        public void Add(JsonObject _item)
        {
            m_items.Add(_item);
        }

        internal override JToken toToken()
        {
            JObject obj = new JObject();
            foreach (JsonObject item in m_items)
            {
                obj[item.Name] = item.toToken();
            }
            return obj;
        }
    }


    /// <summary>
    /// A JSON array: its values in the order they were added (their names are not written).
    /// </summary>
    public class JsonArrayCollection : JsonObject
    {
        private readonly List<JsonObject> m_items = new List<JsonObject>();

        public JsonArrayCollection() : base("")
        {
        }

        public JsonArrayCollection(string _name) : base(_name)
        {
        }

        public void Add(JsonObject _item)
        {
            m_items.Add(_item);
        }

        internal override JToken toToken()
        {
            JArray array = new JArray();
            foreach (JsonObject item in m_items)
            {
                array.Add(item.toToken());
            }
            return array;
        }
    }
}
