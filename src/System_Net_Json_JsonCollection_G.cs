/*
 * Binds JsonCollection for script code: a constructor, a read-only string-key indexer, eight Add
 * overloads taking a key and a value, getArray, ToString and ten TryGetValue overloads. Each
 * callback reads its arguments from JSApi in parameter order and calls the matching member on the
 * JsonCollection in vc.csObj, writing results to position 0. The TryGetValue callbacks also send
 * the out value back into the script's second argument, using a saved argument position. Method
 * callbacks act only when argc matches the parameter count and return true either way. __Register
 * collects them all in a JSMgr.CallbackInfo added to JSMgr.allCallbackInfo.
 */
using System;
using System.Net.Json;

using UnityEngine;

public class System_Net_Json_JsonCollection_G
{
    [UnityEngine.Scripting.Preserve]
    static bool JsonCollection_JsonCollection(JSVCall vc, int argc)
    {
        // Argument 0 is the script object under construction: it gets a finalizer and is linked to
        // the new collection by addJSCSRel. The decrement removes it from argc, so case 0 means
        // the script passed no constructor arguments. Any other count creates nothing, yet the
        // callback still returns true.
        int jsval0 = JSApi.getObject(0);
        JSApi.attachFinalizerObject(jsval0);
        --argc;
        switch (argc)
        {
            case 0:
                JSMgr.addJSCSRel(jsval0, new System.Net.Json.JsonCollection(), false);
                break;
        }
        return true;
    }
    [UnityEngine.Scripting.Preserve]
    static void JsonCollection_Item_String(JSVCall vc)
    {
        // Only reading is bound, so vc.bGet is never checked; the key is read on every call and
        // the value comes back typed as JsonObject.
        string key = JSApi.getStringS(JSApi.GetType.SSTypeAutoPos);

        JsonCollection col = ((JsonCollection)vc.csObj);
        JsonObject val = col[key];
        JSMgr.datax.setObject(0, val);
    }
    [UnityEngine.Scripting.Preserve]
    static bool JsonCollection_Add__String__Boolean(JSVCall vc, int argc)
    {
        int cnt = argc;
        if (cnt == 2)
        {
            // The key is read first, then the value. The order matters because each SSTypeAutoPos
            // read takes the next argument. With argc other than 2 nothing is added.
            string key = JSApi.getStringS(JSApi.GetType.SSTypeAutoPos);
            bool value = JSApi.getBooleanS(JSApi.GetType.SSTypeAutoPos);
            ((JsonCollection)vc.csObj).Add(key, value);
        }
        return true;
    }
    [UnityEngine.Scripting.Preserve]
    static bool JsonCollection_Add__String__Double(JSVCall vc, int argc)
    {
        int cnt = argc;
        if (cnt == 2)
        {
            string key = JSApi.getStringS(JSApi.GetType.SSTypeAutoPos);
            double value = JSApi.getDouble(JSApi.GetType.SSTypeAutoPos);
            ((JsonCollection)vc.csObj).Add(key, value);
        }
        return true;
    }
    [UnityEngine.Scripting.Preserve]
    static bool JsonCollection_Add__String__Int32(JSVCall vc, int argc)
    {
        int cnt = argc;
        if (cnt == 2)
        {
            string key = JSApi.getStringS(JSApi.GetType.SSTypeAutoPos);
            int value = JSApi.getInt32(JSApi.GetType.SSTypeAutoPos);
            ((JsonCollection)vc.csObj).Add(key, value);
        }
        return true;
    }
    [UnityEngine.Scripting.Preserve]
    static bool JsonCollection_Add__String__Int64(JSVCall vc, int argc)
    {
        int cnt = argc;
        if (cnt == 2)
        {
            // getInt64 carries the value as a 64-bit long, so it reaches the Int64 overload of Add
            // without passing through int.
            string key = JSApi.getStringS(JSApi.GetType.SSTypeAutoPos);
            long value = JSApi.getInt64(JSApi.GetType.SSTypeAutoPos);
            ((JsonCollection)vc.csObj).Add(key, value);
        }
        return true;
    }
    [UnityEngine.Scripting.Preserve]
    static bool JsonCollection_Add__String__JsonArray(JSVCall vc, int argc)
    {
        int cnt = argc;
        if (cnt == 2)
        {
            string key = JSApi.getStringS(JSApi.GetType.SSTypeAutoPos);
            // The cast throws InvalidCastException if the second argument maps to something other
            // than a JsonArray. A null passes the cast and is handed to Add.
            JsonArray value = (JsonArray)JSMgr.datax.getObject(JSApi.GetType.SSTypeAutoPos);
            ((JsonCollection)vc.csObj).Add(key, value);
        }
        return true;
    }

    [UnityEngine.Scripting.Preserve]
    static bool JsonCollection_Add__String__JsonCollection(JSVCall vc, int argc)
    {
        int cnt = argc;
        if (cnt == 2)
        {
            string key = JSApi.getStringS(JSApi.GetType.SSTypeAutoPos);
            // This works like the JsonArray case: a whole collection is stored under the key, and
            // an argument of another type fails at this cast.
            JsonCollection value = (JsonCollection)JSMgr.datax.getObject(JSApi.GetType.SSTypeAutoPos);
            ((JsonCollection)vc.csObj).Add(key, value);
        }
        return true;
    }
    [UnityEngine.Scripting.Preserve]
    static bool JsonCollection_Add__String__Single(JSVCall vc, int argc)
    {
        int cnt = argc;
        if (cnt == 2)
        {
            string key = JSApi.getStringS(JSApi.GetType.SSTypeAutoPos);
            Single value = JSApi.getSingle(JSApi.GetType.SSTypeAutoPos);
            ((JsonCollection)vc.csObj).Add(key, value);
        }
        return true;
    }
    [UnityEngine.Scripting.Preserve]
    static bool JsonCollection_Add__String__String(JSVCall vc, int argc)
    {
        int cnt = argc;
        if (cnt == 2)
        {
            string key = JSApi.getStringS(JSApi.GetType.SSTypeAutoPos);
            string value = JSApi.getStringS(JSApi.GetType.SSTypeAutoPos);
            ((JsonCollection)vc.csObj).Add(key, value);
        }
        return true;
    }
    [UnityEngine.Scripting.Preserve]
    static bool JsonCollection_getArray__String(JSVCall vc, int argc)
    {
        int cnt = argc;
        if (cnt == 1)
        {
            string key = JSApi.getStringS(JSApi.GetType.SSTypeAutoPos);
            // The result of getArray goes back through datax.setObject, the object path also used
            // by the indexer, rather than a JSApi primitive setter.
            JSMgr.datax.setObject(0, ((JsonCollection)vc.csObj).getArray(key));
        }
        return true;
    }
    [UnityEngine.Scripting.Preserve]
    static bool JsonCollection_ToString(JSVCall vc, int argc)
    {
        int cnt = argc;
        if (cnt == 0)
        {
            // This runs with zero arguments only; with any other count no string is written,
            // though the call still returns true.
            JSApi.setStringS(0, ((JsonCollection)vc.csObj).ToString());
        }
        return true;
    }
    [UnityEngine.Scripting.Preserve]
    static bool JsonCollection_TryGetValue__String__Boolean(JSVCall vc, int argc)
    {
        int cnt = argc;
        if (cnt == 2)
        {
            string key = JSApi.getStringS(JSApi.GetType.SSTypeAutoPos);
            // incArgIndex steps over the out argument, which carries no input, and keeps its
            // position in index. The bool result of TryGetValue is written first, to position 0.
            // setArgIndex then points back at the saved position, so the write with 1 puts the out
            // value into that script argument. For example, with two arguments the key is read
            // from the first, the second's position is saved, the found flag becomes the return
            // value and the looked-up value goes into the second.
            int index = JSApi.incArgIndex();
            bool value;
            JSApi.setBooleanS(0, ((JsonCollection)vc.csObj).TryGetValue(key, out value));
            JSApi.setArgIndex(index);
            JSApi.setBooleanS(1, value);
        }
        return true;
    }
    [UnityEngine.Scripting.Preserve]
    static bool JsonCollection_TryGetValue__String__Byte(JSVCall vc, int argc)
    {
        int cnt = argc;
        if (cnt == 2)
        {
            string key = JSApi.getStringS(JSApi.GetType.SSTypeAutoPos);
            // The steps match the Boolean case. The value goes back through setByte, so it lies in
            // the Byte range 0 to 255.
            int index = JSApi.incArgIndex();
            Byte value;
            JSApi.setBooleanS(0, ((JsonCollection)vc.csObj).TryGetValue(key, out value));
            JSApi.setArgIndex(index);
            JSApi.setByte(1, value);
        }
        return true;
    }
    [UnityEngine.Scripting.Preserve]
    static bool JsonCollection_TryGetValue__String__Double(JSVCall vc, int argc)
    {
        int cnt = argc;
        if (cnt == 2)
        {
            string key = JSApi.getStringS(JSApi.GetType.SSTypeAutoPos);
            int index = JSApi.incArgIndex();
            double value;
            JSApi.setBooleanS(0, ((JsonCollection)vc.csObj).TryGetValue(key, out value));
            JSApi.setArgIndex(index);
            JSApi.setDouble(1, value);
        }
        return true;
    }
    [UnityEngine.Scripting.Preserve]
    static bool JsonCollection_TryGetValue__String__Int16(JSVCall vc, int argc)
    {
        int cnt = argc;
        if (cnt == 2)
        {
            string key = JSApi.getStringS(JSApi.GetType.SSTypeAutoPos);
            int index = JSApi.incArgIndex();
            // Int16 holds -32768 to 32767 and is sent back with setInt16. The read and position
            // handling match the Boolean case.
            Int16 value;
            JSApi.setBooleanS(0, ((JsonCollection)vc.csObj).TryGetValue(key, out value));
            JSApi.setArgIndex(index);
            JSApi.setInt16(1, value);
        }
        return true;
    }
    [UnityEngine.Scripting.Preserve]
    static bool JsonCollection_TryGetValue__String__Int32(JSVCall vc, int argc)
    {
        int cnt = argc;
        if (cnt == 2)
        {
            string key = JSApi.getStringS(JSApi.GetType.SSTypeAutoPos);
            int index = JSApi.incArgIndex();
            int value;
            JSApi.setBooleanS(0, ((JsonCollection)vc.csObj).TryGetValue(key, out value));
            JSApi.setArgIndex(index);
            JSApi.setInt32(1, value);
        }
        return true;
    }
    [UnityEngine.Scripting.Preserve]
    static bool JsonCollection_TryGetValue__String__Int64(JSVCall vc, int argc)
    {
        int cnt = argc;
        if (cnt == 2)
        {
            string key = JSApi.getStringS(JSApi.GetType.SSTypeAutoPos);
            int index = JSApi.incArgIndex();
            // The Int64 out value is written with setInt64, keeping the full 64-bit type instead
            // of narrowing it to setInt32.
            Int64 value;
            JSApi.setBooleanS(0, ((JsonCollection)vc.csObj).TryGetValue(key, out value));
            JSApi.setArgIndex(index);
            JSApi.setInt64(1, value);
        }
        return true;
    }
    [UnityEngine.Scripting.Preserve]
    static bool JsonCollection_TryGetValue__String__Single(JSVCall vc, int argc)
    {
        int cnt = argc;
        if (cnt == 2)
        {
            string key = JSApi.getStringS(JSApi.GetType.SSTypeAutoPos);
            int index = JSApi.incArgIndex();
            Single value;
            JSApi.setBooleanS(0, ((JsonCollection)vc.csObj).TryGetValue(key, out value));
            JSApi.setArgIndex(index);
            JSApi.setSingle(1, value);
        }
        return true;
    }
    [UnityEngine.Scripting.Preserve]
    static bool JsonCollection_TryGetValue__String__String(JSVCall vc, int argc)
    {
        int cnt = argc;
        if (cnt == 2)
        {
            string key = JSApi.getStringS(JSApi.GetType.SSTypeAutoPos);
            int index = JSApi.incArgIndex();
            // A string out value goes back through setStringS, the same setter that ToString uses
            // for its result.
            string value;
            JSApi.setBooleanS(0, ((JsonCollection)vc.csObj).TryGetValue(key, out value));
            JSApi.setArgIndex(index);
            JSApi.setStringS(1, value);
        }
        return true;
    }
    [UnityEngine.Scripting.Preserve]
    static bool JsonCollection_TryGetValue__String__UInt16(JSVCall vc, int argc)
    {
        int cnt = argc;
        if (cnt == 2)
        {
            string key = JSApi.getStringS(JSApi.GetType.SSTypeAutoPos);
            int index = JSApi.incArgIndex();
            // UInt16 (0 to 65535) here and UInt32 (0 to 4294967295) below each have their own
            // setter, so the out value keeps its unsigned type.
            UInt16 value;
            JSApi.setBooleanS(0, ((JsonCollection)vc.csObj).TryGetValue(key, out value));
            JSApi.setArgIndex(index);
            JSApi.setUInt16(1, value);
        }
        return true;
    }
    [UnityEngine.Scripting.Preserve]
    static bool JsonCollection_TryGetValue__String__UInt32(JSVCall vc, int argc)
    {
        int cnt = argc;
        if (cnt == 2)
        {
            string key = JSApi.getStringS(JSApi.GetType.SSTypeAutoPos);
            int index = JSApi.incArgIndex();
            UInt32 value;
            JSApi.setBooleanS(0, ((JsonCollection)vc.csObj).TryGetValue(key, out value));
            JSApi.setArgIndex(index);
            JSApi.setUInt32(1, value);
        }
        return true;
    }
    [UnityEngine.Scripting.Preserve]
    public static void __Register()
    {
        JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();

        ci.type = typeof(JsonCollection);
        ci.fields = new JSMgr.CSCallbackField[0];
        // Only the indexer is registered as a property, and its callback handles reads only.
        ci.properties = new JSMgr.CSCallbackProperty[] { JsonCollection_Item_String };
        ci.constructors = new JSMgr.MethodCallBackInfo[] { new JSMgr.MethodCallBackInfo(JsonCollection_JsonCollection, ".ctor") };
        // Eight entries are named Add and ten are named TryGetValue, each bound to a distinct
        // callback, so the name alone does not pick an overload. getArray and ToString appear once
        // each.
        ci.methods = new JSMgr.MethodCallBackInfo[] {
            new JSMgr.MethodCallBackInfo(JsonCollection_Add__String__Boolean, "Add"),
            new JSMgr.MethodCallBackInfo(JsonCollection_Add__String__Double, "Add"),
            new JSMgr.MethodCallBackInfo(JsonCollection_Add__String__Int32, "Add"),
            new JSMgr.MethodCallBackInfo(JsonCollection_Add__String__Int64, "Add"),
            new JSMgr.MethodCallBackInfo(JsonCollection_Add__String__JsonArray, "Add"),
            new JSMgr.MethodCallBackInfo(JsonCollection_Add__String__JsonCollection, "Add"),
            new JSMgr.MethodCallBackInfo(JsonCollection_Add__String__Single, "Add"),
            new JSMgr.MethodCallBackInfo(JsonCollection_Add__String__String, "Add"),
            new JSMgr.MethodCallBackInfo(JsonCollection_getArray__String, "getArray"),
            new JSMgr.MethodCallBackInfo(JsonCollection_ToString, "ToString"),
            new JSMgr.MethodCallBackInfo(JsonCollection_TryGetValue__String__Boolean, "TryGetValue"),
            new JSMgr.MethodCallBackInfo(JsonCollection_TryGetValue__String__Byte, "TryGetValue"),
            new JSMgr.MethodCallBackInfo(JsonCollection_TryGetValue__String__Double, "TryGetValue"),
            new JSMgr.MethodCallBackInfo(JsonCollection_TryGetValue__String__Int16, "TryGetValue"),
            new JSMgr.MethodCallBackInfo(JsonCollection_TryGetValue__String__Int32, "TryGetValue"),
            new JSMgr.MethodCallBackInfo(JsonCollection_TryGetValue__String__Int64, "TryGetValue"),
            new JSMgr.MethodCallBackInfo(JsonCollection_TryGetValue__String__Single, "TryGetValue"),
            new JSMgr.MethodCallBackInfo(JsonCollection_TryGetValue__String__String, "TryGetValue"),
            new JSMgr.MethodCallBackInfo(JsonCollection_TryGetValue__String__UInt16, "TryGetValue"),
            new JSMgr.MethodCallBackInfo(JsonCollection_TryGetValue__String__UInt32, "TryGetValue"),
        };

        JSMgr.allCallbackInfo.Add(ci);
    }
}
