/*
 * Binds the EditorEnv type to a JavaScript engine: __Register builds a callback table naming one
 * constructor and one static method, and adds it to JSMgr.allCallbackInfo. Each callback reads its
 * arguments from the engine's argument slots and writes any result back through JSMgr.datax.
 */
using System;
using UnityEngine;
using UObject = UnityEngine.Object;

public class EditorEnv_G
{
    static JSMgr.CSCallbackMethod constructorCallback;
    static JSMgr.CSCallbackMethod loadMainAssetCallback;
    public EditorEnv_G() { }
    static bool EditorEnv_EditorEnv(JSVCall vc, int argc)
    {
        int _this = JSApi.getObject(0);
        JSApi.attachFinalizerObject(_this);
        // Slot 0 holds the script-side object being constructed, so argc includes it; decrementing
        // leaves only the caller's arguments.
        --argc;
        switch (argc)
        {
            case 0:
                {
                    // Only a zero-argument call links a new EditorEnv to the script object; other
                    // counts still return true without linking any C# object.
                    JSMgr.addJSCSRel(_this, new EditorEnv(), false);
                    return true;
                }
        }
        return true;
    }
    static bool EditorEnv_LoadMainAssetAtPath__String(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    // With exactly one argument, the path is read from slot 0 and the loaded asset
                    // is written back to slot 0 as the return value.
                    var a0 = JSApi.getStringS(0);
                    var result = EditorEnv.LoadMainAssetAtPath(a0);
                    JSMgr.datax.setObject(0, result);
                    return true;
                }
        }
        return true;
    }
    public static void __Register()
    {
        JSMgr.CallbackInfo info = new JSMgr.CallbackInfo();
        info.type = typeof(EditorEnv);
        info.fields = new JSMgr.CSCallbackField[]
        {
        };
        info.properties = new JSMgr.CSCallbackProperty[]
        {
        };
        info.constructors = new JSMgr.MethodCallBackInfo[]
        {
        	new JSMgr.MethodCallBackInfo(EditorEnv_EditorEnv, ".ctor")
        };
        info.methods = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(EditorEnv_LoadMainAssetAtPath__String, "LoadMainAssetAtPath"),
        };
        // The callbacks become reachable only once this table is added to the shared list.
        JSMgr.allCallbackInfo.Add(info);
    }
}
