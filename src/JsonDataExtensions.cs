using System;
using System.Reflection;
using LitJson;

/// <summary>
/// What JsonUtil asks of a JsonData beyond LitJson's own members.
/// </summary>
public static class JsonDataExtensions
{
    /// <summary>
    /// Reads the value under key as the type of the field it is meant for. False, with value null,
    /// when the document is no object, the key is missing or null, or its token can't become that type.
    /// </summary>
    public static bool TryGetValue(this JsonData jsonData, string key, FieldInfo info, out object value)
    {
        value = null;
        if (jsonData == null || info == null || !jsonData.IsObject) {
            return false;
        }

        if (!jsonData.ContainsKey(key) || jsonData[key] == null) {
            return false;
        }

        JsonData token = jsonData[key];
        System.Type type = info.FieldType;
        try
        {
            if (type == typeof(JsonData)) {
                value = token;
            } else if (type == typeof(string)) {
                value = token.IsString ? (string)token : token.ToJson();
            } else if (type == typeof(bool)) {
                if (!token.IsBoolean) return false;
                value = (bool)token;
            } else if (type.IsEnum) {
                if (token.IsString) value = Enum.Parse(type, (string)token, true);
                else if (token.IsInt || token.IsLong) value = Enum.ToObject(type, long.Parse(token.ToString()));
                else return false;
            } else if (type.IsPrimitive || type == typeof(decimal)) {
                // Numbers are widened or narrowed to the field's type; other tokens don't fit.
                if (!token.IsInt && !token.IsLong && !token.IsDouble) return false;
                object number = token.IsDouble ? (object)(double)token : long.Parse(token.ToString());
                value = Convert.ChangeType(number, type, System.Globalization.CultureInfo.InvariantCulture);
            } else {
                value = JsonMapper.ToObject(token.ToJson(), type);
            }
        }
        catch (Exception)
        {
            value = null;
            return false;
        }
        return true;
    }
}
