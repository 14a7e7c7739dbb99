/*
 * Lets callers invoke OnSelect on an ISelectHandler. __Register lists the single method under the
 * name OnSelect in JSMgr.allCallbackInfo. The wrapper reads the event data from argument slot 0
 * and calls OnSelect on the object in vc.csObj.
 */
using UnityEngine;
using UnityEngine.EventSystems;
public class UnityEngine_EventSystems_ISelectHandler_G
{
    static JSMgr.CSCallbackMethod fsq;
    public UnityEngine_EventSystems_ISelectHandler_G() { }
    static bool     ISelectHandler_OnSelect__BaseEventData(JSVCall vc, int argc)
    {
        int cnt = argc;
        if (cnt == 1)
        {
            // The slot is cast to BaseEventData, so a PointerEventData also passes. If getObject
            // returns null, null is passed on to OnSelect.
            UnityEngine.EventSystems.BaseEventData argv1 = (UnityEngine.EventSystems.BaseEventData)JSMgr.datax.getObject(0);
            UnityEngine.EventSystems.ISelectHandler jsObj = (UnityEngine.EventSystems.ISelectHandler)vc.csObj;
            jsObj.OnSelect(argv1);
            return true;
        }
        return true;
    }
    public static void __Register()
    {
        JSMgr.CallbackInfo type = new JSMgr.CallbackInfo();
        type.type = typeof(UnityEngine.EventSystems.ISelectHandler);
        type.fields = new JSMgr.CSCallbackField[] { };
        type.properties = new JSMgr.CSCallbackProperty[] { };
        type.constructors = new JSMgr.MethodCallBackInfo[]{ };
        type.methods = new JSMgr.MethodCallBackInfo[] {
           new JSMgr.MethodCallBackInfo(ISelectHandler_OnSelect__BaseEventData, "OnSelect"), 
        };
        JSMgr.allCallbackInfo.Add(type);
    }
}
