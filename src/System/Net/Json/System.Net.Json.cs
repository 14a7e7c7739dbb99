/*
 * Wraps Newtonsoft JSON tokens behind a small object API. JsonObject holds one token and converts
 * it to primitives, while JsonArray and JsonCollection add indexed and keyed access plus Add
 * methods that write into their token. Parse reads object text into a JsonCollection. Every
 * indexer passes child tokens through Create, which picks the wrapper matching the token's kind.
 * JsonHelper hands a wrapper's token back out so one wrapper can be added into another.
 */
namespace System.Net.Json {
    public class JsonObject {
        /// <summary>
        /// The wrapped token; subclasses view it as a JArray or JObject and get null from that view
        /// if it is some other kind.
        /// </summary>
        protected Newtonsoft.Json.Linq.JToken m_jToken;
        public JsonObject() {
        }
        public Newtonsoft.Json.Linq.JToken getJToken() {
            return m_jToken;
        }
        /// <summary>
        /// Replaces the token, including the empty one a subclass constructor created, so a wrapper
        /// can be pointed at existing data.
        /// </summary>
        public void initWithJToken(Newtonsoft.Json.Linq.JToken token) {
            m_jToken = token;
        }
        /// <summary>
        /// The as_ methods use Newtonsoft's explicit conversions, so a token that can't convert to
        /// the requested type makes the call throw rather than return a default.
        /// </summary>
        public bool as_bool() {
            return (bool)m_jToken;
        }
        public int as_int() {
            return (int)m_jToken;
        }
        public uint as_uint() {
            return (uint)m_jToken;
        }
        public byte as_byte() {
            return (byte)m_jToken;
        }
        public ushort as_UInt16() {
            return (ushort)m_jToken;
        }
        public short as_Int16() {
            return (short)m_jToken;
        }
        public ulong as_UInt64() {
            return (ulong)m_jToken;
        }
        public long as_Int64() {
            return (long)m_jToken;
        }
        public float as_float() {
            return (float)m_jToken;
        }
        public double as_double() {
            return (double)m_jToken;
        }
        public string as_String() {
            return (string)m_jToken;
        }
        /// <summary>
        /// Lets a wrapper be cast straight to long through as_Int64.
        /// </summary>
        public static explicit operator long(JsonObject obj) {
            return obj.as_Int64();
        }
        /// <summary>
        /// JObject.Parse accepts only text whose root is an object, so array or scalar text is
        /// rejected there; a successful call returns a JsonCollection.
        /// </summary>
        public static JsonCollection Parse(string json) {
            Newtonsoft.Json.Linq.JObject val = Newtonsoft.Json.Linq.JObject.Parse(json);
            JsonCollection jsonCollection = new JsonCollection();
            jsonCollection.initWithJToken((Newtonsoft.Json.Linq.JToken)(object)val);
            return jsonCollection;
        }
        /// <summary>
        /// Arrays are tested first, then objects; anything else, such as a number, string or JSON
        /// null value, gets a plain JsonObject whose as_ methods read it. Example: for {"a":[1,2]},
        /// the child "a" comes back as a JsonArray with Count 2.
        /// </summary>
        public static JsonObject Create(Newtonsoft.Json.Linq.JToken token) {
            if (token is Newtonsoft.Json.Linq.JArray) {
                JsonArray jsonArray = new JsonArray();
                jsonArray.initWithJToken(token);
                return jsonArray;
            }
            if (token is Newtonsoft.Json.Linq.JObject) {
                JsonCollection jsonCollection = new JsonCollection();
                jsonCollection.initWithJToken(token);
                return jsonCollection;
            }
            JsonObject jsonObject = new JsonObject();
            jsonObject.initWithJToken(token);
            return jsonObject;
        }
    }
    public class JsonArray : JsonObject {
        /// <summary>
        /// Reports 0 instead of throwing when the token isn't an array, for example after getArray
        /// wrapped a non-array value.
        /// </summary>
        public int Count {
            get {
                if (jArray == null) {
                    return 0;
                }
                return jArray.Count;
            }
        }
        protected Newtonsoft.Json.Linq.JArray jArray {
            get {
                return m_jToken as Newtonsoft.Json.Linq.JArray;
            }
        }
        /// <summary>
        /// Out-of-range indexes give null rather than an exception: with Count 2, both -1 and 2
        /// return null.
        /// </summary>
        public JsonObject this[int index] {
            get {
                if (index < 0 || index >= Count) {
                    return null;
                }
                return Create(jArray[index]);
            }
        }
        /// <summary>
        /// Starts with an empty array so Add works before any token is assigned.
        /// </summary>
        public JsonArray() {
            m_jToken = new Newtonsoft.Json.Linq.JArray();
        }
        public void Add(string value) {
            jArray.Add((Newtonsoft.Json.Linq.JToken)value);
        }
        public void Add(int value) {
            jArray.Add((Newtonsoft.Json.Linq.JToken)value);
        }
        public void Add(float value) {
            jArray.Add((Newtonsoft.Json.Linq.JToken)value);
        }
        public void Add(long value) {
            jArray.Add((Newtonsoft.Json.Linq.JToken)value);
        }
        public void Add(bool value) {
            jArray.Add((Newtonsoft.Json.Linq.JToken)value);
        }
        public void Add(double value) {
            jArray.Add((Newtonsoft.Json.Linq.JToken)value);
        }
        /// <summary>
        /// Only the collection's object token is appended; the cast yields null if it holds
        /// something else.
        /// </summary>
        public void Add(JsonCollection value) {
            jArray.Add(JsonHelper.GetIntenalJToken(value) as Newtonsoft.Json.Linq.JObject);
        }
    }
    public class JsonCollection : JsonObject {
        /// <summary>
        /// An absent key gives null, but a key present with a JSON null value is still wrapped, as
        /// a plain JsonObject.
        /// </summary>
        public JsonObject this[string name] {
            get {
                if (jObject[name] == null) {
                    return null;
                }
                return Create(jObject[name]);
            }
        }
        public JsonCollection() {
            m_jToken = new Newtonsoft.Json.Linq.JObject();
        }
        /// <summary>
        /// Wraps the value as a JsonArray whatever its kind; a non-array value then has Count 0 and
        /// every index returns null.
        /// </summary>
        public JsonArray getArray(string name) {
            if (m_jToken[name] == null) {
                return null;
            }
            JsonArray jsonArray = new JsonArray();
            jsonArray.initWithJToken(jObject[name]);
            return jsonArray;
        }
        protected Newtonsoft.Json.Linq.JObject jObject {
            get {
                return m_jToken as Newtonsoft.Json.Linq.JObject;
            }
        }
        /// <summary>
        /// Each Add assigns through the indexer, so an existing key is overwritten rather than
        /// duplicated.
        /// </summary>
        public void Add(string key, string value) {
            jObject[key] = (Newtonsoft.Json.Linq.JToken)value;
        }
        public void Add(string key, int value) {
            jObject[key] = (Newtonsoft.Json.Linq.JToken)value;
        }
        public void Add(string key, float value) {
            jObject[key] = (Newtonsoft.Json.Linq.JToken)value;
        }
        public void Add(string key, long value) {
            jObject[key] = (Newtonsoft.Json.Linq.JToken)value;
        }
        public void Add(string key, bool value) {
            jObject[key] = (Newtonsoft.Json.Linq.JToken)value;
        }
        public void Add(string key, double value) {
            jObject[key] = (Newtonsoft.Json.Linq.JToken)value;
        }
        public void Add(string key, JsonArray value) {
            jObject[key] = JsonHelper.GetIntenalJToken(value);
        }
        public void Add(string key, JsonCollection value) {
            jObject[key] = JsonHelper.GetIntenalJToken(value);
        }
        /// <summary>
        /// String values come back without quotes; objects and arrays come back as indented JSON
        /// text.
        /// </summary>
        public bool TryGetValue(string key, out string value) {
            if (jObject[key] == null) {
                value = string.Empty;
                return false;
            }
            value = jObject[key].ToString();
            return true;
        }
        /// <summary>
        /// These overloads return false only for a missing key. A present value goes through
        /// Convert and the token's IConvertible conversion, so an object or array value, or an
        /// out-of-range number, throws instead. Example: {"n":"12"} yields 12 as an int, while 300
        /// read as a byte throws an OverflowException.
        /// </summary>
        public bool TryGetValue(string key, out int value) {
            if (jObject[key] == null) {
                value = 0;
                return false;
            }
            value = Convert.ToInt32((object)jObject[key]);
            return true;
        }
        public bool TryGetValue(string key, out uint value) {
            if (jObject[key] == null) {
                value = 0u;
                return false;
            }
            value = Convert.ToUInt32((object)jObject[key]);
            return true;
        }
        public bool TryGetValue(string key, out long value) {
            if (jObject[key] == null) {
                value = 0L;
                return false;
            }
            value = Convert.ToInt64((object)jObject[key]);
            return true;
        }
        public bool TryGetValue(string key, out float value) {
            if (jObject[key] == null) {
                value = 0f;
                return false;
            }
            value = Convert.ToSingle((object)jObject[key]);
            return true;
        }
        public bool TryGetValue(string key, out bool value) {
            if (jObject[key] == null) {
                value = false;
                return false;
            }
            value = Convert.ToBoolean((object)jObject[key]);
            return true;
        }
        public bool TryGetValue(string key, out byte value) {
            if (jObject[key] == null) {
                value = 0;
                return false;
            }
            value = Convert.ToByte((object)jObject[key]);
            return true;
        }
        public bool TryGetValue(string key, out double value) {
            if (jObject[key] == null) {
                value = 0.0;
                return false;
            }
            value = Convert.ToDouble((object)jObject[key]);
            return true;
        }
        public bool TryGetValue(string key, out ushort value) {
            if (jObject[key] == null) {
                value = 0;
                return false;
            }
            value = Convert.ToUInt16((object)jObject[key]);
            return true;
        }
        public bool TryGetValue(string key, out short value) {
            if (jObject[key] == null) {
                value = 0;
                return false;
            }
            value = Convert.ToInt16((object)jObject[key]);
            return true;
        }
        /// <summary>
        /// Produces compact single-line JSON, unlike TryGetValue's string overload, which indents
        /// nested objects.
        /// </summary>
        public override string ToString() {
            return jObject.ToString(Newtonsoft.Json.Formatting.None, new Newtonsoft.Json.JsonConverter[0]);
        }
    }
    public static class JsonHelper {
        /// <summary>
        /// The token a wrapper holds, for adding it into another wrapper's token; null for null.
        /// </summary>
        public static Newtonsoft.Json.Linq.JToken GetIntenalJToken(JsonObject obj) {
            if (obj == null) {
                return null;
            }
            return obj.getJToken();
        }
    }
}
