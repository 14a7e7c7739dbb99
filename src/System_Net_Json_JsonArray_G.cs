/*
 * Binds JsonArray for script code: a constructor, the read-only Count and integer indexer, and
 * seven Add overloads, one for each value type from bool to JsonCollection. Each callback takes
 * its arguments from JSApi in parameter order, acts on the JsonArray held in vc.csObj and writes
 * any result to position 0. __Register packs the callbacks into a JSMgr.CallbackInfo and adds it
 * to JSMgr.allCallbackInfo.
 */
using System;
using System.Net.Json;

using UnityEngine;

public class System_Net_Json_JsonArray_G
{
    [UnityEngine.Scripting.Preserve]
    static bool JsonArray_JsonArray(JSVCall vc, int argc)
    {
        // Argument 0 is the script object being built. It gets a finalizer and is then linked to
        // the new JsonArray through addJSCSRel. argc is decremented so that it no longer counts
        // that object. With 0 remaining arguments the array is created; any other count creates
        // nothing, yet the callback still returns true.
        int jsval0 = JSApi.getObject(0);
        JSApi.attachFinalizerObject(jsval0);
        --argc;
        switch (argc)
        {
            case 0:
                JSMgr.addJSCSRel(jsval0, new System.Net.Json.JsonArray(), false);
                break;
        }
        return true;
    }
    [UnityEngine.Scripting.Preserve]
    static void JsonArray_Count(JSVCall vc)
    {
        JsonArray arr = ((JsonArray)vc.csObj);
        int result = arr.Count;
        JSApi.setInt32(0, result);
    }
    [UnityEngine.Scripting.Preserve]
    static void JsonArray_Item_Int32(JSVCall vc)
    {
        // Only a getter is bound and vc.bGet is never checked, so every call reads the index and
        // returns the element. The element comes back typed as JsonObject.
        int index = JSApi.getInt32(JSApi.GetType.SSTypeAutoPos);

        JsonArray arr = ((JsonArray)vc.csObj);
        JsonObject val = arr[index];
        JSMgr.datax.setObject(0, val);
    }
    [UnityEngine.Scripting.Preserve]
    static bool JsonArray_Add__Boolean(JSVCall vc, int argc)
    {
        int cnt = argc;
        if (cnt == 1)
        {
            bool value = JSApi.getBooleanS(JSApi.GetType.SSTypeAutoPos);
            ((JsonArray)vc.csObj).Add(value);
        }
        return true;
    }
    [UnityEngine.Scripting.Preserve]
    static bool JsonArray_Add__Double(JSVCall vc, int argc)
    {
        int cnt = argc;
        if (cnt == 1)
        {
            double value = JSApi.getDouble(JSApi.GetType.SSTypeAutoPos);
            ((JsonArray)vc.csObj).Add(value);
        }
        return true;
    }
    [UnityEngine.Scripting.Preserve]
    static bool JsonArray_Add__Int32(JSVCall vc, int argc)
    {
        int cnt = argc;
        if (cnt == 1)
        {
            int value = JSApi.getInt32(JSApi.GetType.SSTypeAutoPos);
            ((JsonArray)vc.csObj).Add(value);
        }
        return true;
    }
    [UnityEngine.Scripting.Preserve]
    static bool JsonArray_Add__Int64(JSVCall vc, int argc)
    {
        int cnt = argc;
        if (cnt == 1)
        {
            long value = JSApi.getInt64(JSApi.GetType.SSTypeAutoPos);
            ((JsonArray)vc.csObj).Add(value);
        }
        return true;
    }
    [UnityEngine.Scripting.Preserve]
    static bool JsonArray_Add__JsonCollection(JSVCall vc, int argc)
    {
        int cnt = argc;
        if (cnt == 1)
        {
            // The cast throws InvalidCastException when the argument maps to a C# object of
            // another type. A null passes the cast and reaches Add.
            JsonCollection value = (JsonCollection)JSMgr.datax.getObject(JSApi.GetType.SSTypeAutoPos);
            ((JsonArray)vc.csObj).Add(value);
        }
        return true;
    }

    [UnityEngine.Scripting.Preserve]
    static bool JsonArray_Add__Single(JSVCall vc, int argc)
    {
        int cnt = argc;
        if (cnt == 1)
        {
            Single value = JSApi.getSingle(JSApi.GetType.SSTypeAutoPos);
            ((JsonArray)vc.csObj).Add(value);
        }
        return true;
    }
    [UnityEngine.Scripting.Preserve]
    static bool JsonArray_Add__String(JSVCall vc, int argc)
    {
        int cnt = argc;
        if (cnt == 1)
        {
            String value = JSApi.getStringS(JSApi.GetType.SSTypeAutoPos);
            ((JsonArray)vc.csObj).Add(value);
        }
        return true;
    }
    [UnityEngine.Scripting.Preserve]
    public static void __Register()
    {
        JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();

        ci.type = typeof(JsonArray);
        ci.fields = new JSMgr.CSCallbackField[0];
        ci.properties = new JSMgr.CSCallbackProperty[] { JsonArray_Count, JsonArray_Item_Int32 };
        ci.constructors = new JSMgr.MethodCallBackInfo[] { new JSMgr.MethodCallBackInfo(JsonArray_JsonArray, ".ctor") };
        // All seven entries carry the name Add. Each is bound to its own callback, so the name
        // alone does not tell the overloads apart.
        ci.methods = new JSMgr.MethodCallBackInfo[] {
            new JSMgr.MethodCallBackInfo(JsonArray_Add__Boolean, "Add"),
            new JSMgr.MethodCallBackInfo(JsonArray_Add__Double, "Add"),
            new JSMgr.MethodCallBackInfo(JsonArray_Add__Int32, "Add"),
            new JSMgr.MethodCallBackInfo(JsonArray_Add__Int64, "Add"),
            new JSMgr.MethodCallBackInfo(JsonArray_Add__JsonCollection, "Add"),
            new JSMgr.MethodCallBackInfo(JsonArray_Add__Single, "Add"),
            new JSMgr.MethodCallBackInfo(JsonArray_Add__String, "Add"),
        };

        JSMgr.allCallbackInfo.Add(ci);
    }
}
