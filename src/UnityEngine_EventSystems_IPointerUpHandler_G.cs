/*
 * Makes IPointerUpHandler.OnPointerUp callable through the JSMgr callback table. __Register adds a
 * CallbackInfo for the interface with one method entry named OnPointerUp to JSMgr.allCallbackInfo.
 * When that entry is called, the wrapper casts the object in vc.csObj to the interface and passes
 * it argument slot 0 as PointerEventData.
 */
using UnityEngine;
using UnityEngine.EventSystems;
public class UnityEngine_EventSystems_IPointerUpHandler_G
{
    static JSMgr.CSCallbackMethod fso;
    public UnityEngine_EventSystems_IPointerUpHandler_G() { }
    /// <summary>
    /// The handler runs only when exactly one argument is given. With any other count nothing is
    /// called, yet true is still returned.
    /// </summary>
    static bool     IPointerUpHandler_OnPointerUp__PointerEventData(JSVCall vc, int argc)
    {
        int cnt = argc;
        if (cnt == 1)
        {
            UnityEngine.EventSystems.PointerEventData argv1 = (UnityEngine.EventSystems.PointerEventData)JSMgr.datax.getObject(0);
            UnityEngine.EventSystems.IPointerUpHandler jsObj = (UnityEngine.EventSystems.IPointerUpHandler)vc.csObj;
            jsObj.OnPointerUp(argv1);
            return true;
        }
        return true;
    }
    public static void __Register()
    {
        JSMgr.CallbackInfo type = new JSMgr.CallbackInfo();
        type.type = typeof(UnityEngine.EventSystems.IPointerUpHandler);
        type.fields = new JSMgr.CSCallbackField[] { };
        type.properties = new JSMgr.CSCallbackProperty[] { };
        type.constructors = new JSMgr.MethodCallBackInfo[]{ };
        type.methods = new JSMgr.MethodCallBackInfo[] {
           new JSMgr.MethodCallBackInfo(IPointerUpHandler_OnPointerUp__PointerEventData, "OnPointerUp"), 
        };
        JSMgr.allCallbackInfo.Add(type);
    }
}
