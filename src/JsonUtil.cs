/*
 * Provides typed, non-throwing reads from LitJson objects and a reflection-based copy of JSON
 * members into an object's public fields. Each Get method checks that the key exists, is not null
 * and holds the expected kind. It writes the ref argument only when every check passes and returns
 * whether it did. On failure the caller's value is left as it was, so that value can serve as a
 * default.
 */
using System.Reflection;
using LitJson;

public class JsonUtil
{
    public static bool GetInt(JsonData jsonData, string key, ref int value)
    {
        if (!jsonData.Keys.Contains(key)) {
            return false;
        }

        if (jsonData[key] == null) {
            return false;
        }

        if (!jsonData[key].IsInt) {
            return false;
        }

        value = (int)jsonData[key];
        return true;
    }
    public static bool GetDouble(JsonData jsonData, string key, ref double value)
    {
        if (!jsonData.Keys.Contains(key)) {
            return false;
        }

        if (jsonData[key] == null) {
            return false;
        }

        if (!jsonData[key].IsDouble) {
            return false;
        }

        value = (double)jsonData[key];
        return true;
    }
    public static bool GetBool(JsonData jsonData, string key, ref bool value)
    {
        if (!jsonData.Keys.Contains(key)) {
            return false;
        }

        if (jsonData[key] == null) {
            return false;
        }

        if (!jsonData[key].IsBoolean) {
            return false;
        }

        value = (bool)jsonData[key];
        return true;
    }
    public static bool GetString(JsonData jsonData, string key, ref string value)
    {
        if (!jsonData.Keys.Contains(key)) {
            return false;
        }

        if (jsonData[key] == null) {
            return false;
        }

        if (!jsonData[key].IsString) {
            return false;
        }

        value = (string)jsonData[key];
        return true;
    }
    public static bool GetObject(JsonData jsonData, string key, ref JsonData value)
    {
        if (!jsonData.Keys.Contains(key)) {
            return false;
        }

        if (jsonData[key] == null) {
            return false;
        }

        if (!jsonData[key].IsObject) {
            return false;
        }

        value = jsonData[key];
        return true;
    }
    public static bool GetLong(JsonData jsonData, string key, ref long value)
    {
        if (!jsonData.Keys.Contains(key)) {
            return false;
        }

        if (jsonData[key] == null) {
            return false;
        }

        // Accepts both integer kinds, so a number stored as int still reads as long. For example,
        // 42 held as int goes through its text "42" and comes out as 42L.
        if (!jsonData[key].IsLong && !jsonData[key].IsInt) {
            return false;
        }

        value = long.Parse(jsonData[key].ToString());
        return true;
    }

    public static void JsonToObject(object obj, string jsonString)
    {
        JsonData jsonObject = JsonMapper.ToObject(jsonString);
        System.Type info_object = obj.GetType();
        // GetFields() with no flags returns only public fields, so private fields are never
        // filled.
        FieldInfo[] rgfieldInfo = info_object.GetFields();
        for (int i = 0; i < rgfieldInfo.Length; i++)
            _SetField(rgfieldInfo[i].Name, jsonObject, obj);
    }

    public static string ObjectToJson(object obj)
    {
        return JsonMapper.ToJson(obj);
    }

    static void _SetField(string _strFieldName, JsonData _oJson, object obj)
    {
        // The field is looked up again by name. If the JSON is null nothing is set, and the field
        // is written only when TryGetValue succeeds; otherwise it keeps its current value.
        FieldInfo info = obj.GetType().GetField(_strFieldName);
        if (_oJson == null) return;

        object obValue;
        if (_oJson.TryGetValue(_strFieldName, info, out obValue))
        {
            info.SetValue(obj, obValue);
        }
    }
}
