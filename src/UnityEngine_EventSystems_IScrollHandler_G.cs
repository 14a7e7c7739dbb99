/*
 * Bridges IScrollHandler.OnScroll to calls routed through JSMgr. Registration adds a CallbackInfo
 * with no fields, properties or constructors and one method listed as OnScroll. The wrapper casts
 * vc.csObj to the interface and hands it argument slot 0 as PointerEventData.
 */
using UnityEngine;
using UnityEngine.EventSystems;
public class UnityEngine_EventSystems_IScrollHandler_G
{
    static JSMgr.CSCallbackMethod fsp;
    public UnityEngine_EventSystems_IScrollHandler_G() { }
    static bool     IScrollHandler_OnScroll__PointerEventData(JSVCall vc, int argc)
    {
        int cnt = argc;
        if (cnt == 1)
        {
            UnityEngine.EventSystems.PointerEventData argv1 = (UnityEngine.EventSystems.PointerEventData)JSMgr.datax.getObject(0);
            // If the target does not implement IScrollHandler, this cast throws
            // InvalidCastException instead of returning false.
            UnityEngine.EventSystems.IScrollHandler jsObj = (UnityEngine.EventSystems.IScrollHandler)vc.csObj;
            jsObj.OnScroll(argv1);
            return true;
        }
        return true;
    }
    public static void __Register()
    {
        JSMgr.CallbackInfo type = new JSMgr.CallbackInfo();
        type.type = typeof(UnityEngine.EventSystems.IScrollHandler);
        type.fields = new JSMgr.CSCallbackField[] { };
        type.properties = new JSMgr.CSCallbackProperty[] { };
        type.constructors = new JSMgr.MethodCallBackInfo[]{ };
        type.methods = new JSMgr.MethodCallBackInfo[] {
           new JSMgr.MethodCallBackInfo(IScrollHandler_OnScroll__PointerEventData, "OnScroll"), 
        };
        JSMgr.allCallbackInfo.Add(type);
    }
}
