/*
 * Exposes two UIBehaviour query methods, IsActive and IsDestroyed, through the JSMgr callback
 * table. __Register lists both under their names in one CallbackInfo for UIBehaviour. Each wrapper
 * is called with no arguments. It casts vc.csObj to UIBehaviour, calls the method and writes the
 * bool result with JSApi.setBooleanS into the Rval slot.
 */
using UnityEngine;
using UnityEngine.EventSystems;
public class UnityEngine_EventSystems_UIBehaviour_G
{
    static JSMgr.CSCallbackMethod fst;
    static JSMgr.CSCallbackMethod fsu;
    public UnityEngine_EventSystems_UIBehaviour_G() { }
    static bool     UIBehaviour_IsActive(JSVCall vc, int argc)
    {
        int cnt = argc;
        // Any nonzero argument count skips the call and sets no Rval, though true is still
        // returned.
        if (cnt == 0)
        {
            UnityEngine.EventSystems.UIBehaviour jsObj = (UnityEngine.EventSystems.UIBehaviour)vc.csObj;
            JSApi.setBooleanS( (int)JSApi.SetType.Rval, jsObj.IsActive());
            return true;
        }
        return true;
    }
    
    static bool     UIBehaviour_IsDestroyed(JSVCall vc, int argc)
    {
        int cnt = argc;
        if (cnt == 0)
        {
            UnityEngine.EventSystems.UIBehaviour jsObj = (UnityEngine.EventSystems.UIBehaviour)vc.csObj;
            JSApi.setBooleanS( (int)JSApi.SetType.Rval, jsObj.IsDestroyed());
            return true;
        }
        return true;
    }
    public static void __Register()
    {
        JSMgr.CallbackInfo type = new JSMgr.CallbackInfo();
        type.type = typeof(UnityEngine.EventSystems.UIBehaviour);
        type.fields = new JSMgr.CSCallbackField[] { };
        type.properties = new JSMgr.CSCallbackProperty[] { };
        type.constructors = new JSMgr.MethodCallBackInfo[]{ };
        // Each entry pairs a wrapper delegate with the name it is listed under, so both query
        // methods sit in the same type record.
        type.methods = new JSMgr.MethodCallBackInfo[] {
           new JSMgr.MethodCallBackInfo(UIBehaviour_IsActive, "IsActive"), 
          new JSMgr.MethodCallBackInfo(UIBehaviour_IsDestroyed, "IsDestroyed"), 
        };
        JSMgr.allCallbackInfo.Add(type);
    }
}
