/*
 * Makes IUpdateSelectedHandler.OnUpdateSelected callable through the JSMgr callback table.
 * __Register records the interface type and one method entry named OnUpdateSelected in
 * JSMgr.allCallbackInfo. At call time, the wrapper casts vc.csObj to the interface and passes it
 * the BaseEventData found in argument slot 0.
 */
using UnityEngine;
using UnityEngine.EventSystems;
public class UnityEngine_EventSystems_IUpdateSelectedHandler_G
{
    static JSMgr.CSCallbackMethod fss;
    public UnityEngine_EventSystems_IUpdateSelectedHandler_G() { }
    static bool     IUpdateSelectedHandler_OnUpdateSelected__BaseEventData(JSVCall vc, int argc)
    {
        int cnt = argc;
        if (cnt == 1)
        {
            UnityEngine.EventSystems.BaseEventData argv1 = (UnityEngine.EventSystems.BaseEventData)JSMgr.datax.getObject(0);
            UnityEngine.EventSystems.IUpdateSelectedHandler jsObj = (UnityEngine.EventSystems.IUpdateSelectedHandler)vc.csObj;
            // OnUpdateSelected returns void, so unlike the UIBehaviour wrappers this one writes
            // nothing back through JSApi.
            jsObj.OnUpdateSelected(argv1);
            return true;
        }
        return true;
    }
    public static void __Register()
    {
        JSMgr.CallbackInfo type = new JSMgr.CallbackInfo();
        type.type = typeof(UnityEngine.EventSystems.IUpdateSelectedHandler);
        type.fields = new JSMgr.CSCallbackField[] { };
        type.properties = new JSMgr.CSCallbackProperty[] { };
        type.constructors = new JSMgr.MethodCallBackInfo[]{ };
        type.methods = new JSMgr.MethodCallBackInfo[] {
           new JSMgr.MethodCallBackInfo(IUpdateSelectedHandler_OnUpdateSelected__BaseEventData, "OnUpdateSelected"), 
        };
        JSMgr.allCallbackInfo.Add(type);
    }
}
