/*
 * Exposes SwitchPop to the script side through JSMgr callbacks: __Register adds a parameterless
 * constructor and the methods addObject, enable and startSwitching to JSMgr.allCallbackInfo. Each
 * method callback checks the argument count, casts vc.csObj to SwitchPop and forwards the call.
 * The index addObject returns is the only value written back.
 */
using UnityEngine;
using SlotFramework;

public class SlotFramework_SwitchPop_G
{
    static bool SwitchPop_SwitchPop(JSVCall vc, int argc)
    {
        int jsObjID = JSApi.getObject(0);
        JSApi.attachFinalizerObject(jsObjID);
        --argc;
        // A SwitchPop is created and linked to the script object id only when no arguments follow
        // the id.
        if (argc == 0)
        {
            JSMgr.addJSCSRel(jsObjID, new SwitchPop(), false);
        }
        return true;
    }

    static bool SwitchPop_addObject__GameObject__Boolean(JSVCall vc, int argc)
    {
        if (argc == 2)
        {
            GameObject obj = (GameObject)JSMgr.datax.getObject(0);
            bool active = JSApi.getBooleanS(0);
            // The int written to slot 0 is the list position addObject assigned, which is the
            // object count before this call.
            JSApi.setInt32(0, ((SwitchPop)vc.csObj).addObject(obj, active));
        }
        return true;
    }

    static bool SwitchPop_enable__Int32__Boolean(JSVCall vc, int argc)
    {
        if (argc == 2)
        {
            int index = JSApi.getInt32(0);
            // Passing true for show activates every object regardless of index.
            bool show = JSApi.getBooleanS(0);
            ((SwitchPop)vc.csObj).enable(index, show);
        }
        return true;
    }

    static bool SwitchPop_startSwitching(JSVCall vc, int argc)
    {
        if (argc == 0)
        {
            ((SwitchPop)vc.csObj).startSwitching();
        }
        return true;
    }

    public static void __Register()
    {
        JSMgr.CallbackInfo info = new JSMgr.CallbackInfo();
        info.type = typeof(SwitchPop);
        info.fields = new JSMgr.CSCallbackField[0];
        info.properties = new JSMgr.CSCallbackProperty[0];
        info.constructors = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(SwitchPop_SwitchPop, ".ctor"),
        };
        info.methods = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(SwitchPop_addObject__GameObject__Boolean, "addObject"),
            new JSMgr.MethodCallBackInfo(SwitchPop_enable__Int32__Boolean, "enable"),
            new JSMgr.MethodCallBackInfo(SwitchPop_startSwitching, "startSwitching"),
        };
        JSMgr.allCallbackInfo.Add(info);
    }
}
