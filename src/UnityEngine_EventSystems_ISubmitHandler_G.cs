/*
 * Connects calls routed through JSMgr to ISubmitHandler.OnSubmit. The method is registered under
 * the name OnSubmit with empty field, property and constructor tables. Its wrapper forwards
 * argument slot 0, cast to BaseEventData, to the handler held in vc.csObj.
 */
using UnityEngine;
using UnityEngine.EventSystems;
public class UnityEngine_EventSystems_ISubmitHandler_G
{
    static JSMgr.CSCallbackMethod fsr;
    public UnityEngine_EventSystems_ISubmitHandler_G() { }
    /// <summary>
    /// Both branches return true, so a call with the wrong argument count is silently ignored
    /// rather than reported as a failure.
    /// </summary>
    static bool     ISubmitHandler_OnSubmit__BaseEventData(JSVCall vc, int argc)
    {
        int cnt = argc;
        if (cnt == 1)
        {
            UnityEngine.EventSystems.BaseEventData argv1 = (UnityEngine.EventSystems.BaseEventData)JSMgr.datax.getObject(0);
            UnityEngine.EventSystems.ISubmitHandler jsObj = (UnityEngine.EventSystems.ISubmitHandler)vc.csObj;
            jsObj.OnSubmit(argv1);
            return true;
        }
        return true;
    }
    public static void __Register()
    {
        JSMgr.CallbackInfo type = new JSMgr.CallbackInfo();
        type.type = typeof(UnityEngine.EventSystems.ISubmitHandler);
        type.fields = new JSMgr.CSCallbackField[] { };
        type.properties = new JSMgr.CSCallbackProperty[] { };
        type.constructors = new JSMgr.MethodCallBackInfo[]{ };
        type.methods = new JSMgr.MethodCallBackInfo[] {
           new JSMgr.MethodCallBackInfo(ISubmitHandler_OnSubmit__BaseEventData, "OnSubmit"), 
        };
        JSMgr.allCallbackInfo.Add(type);
    }
}
