/// <summary>
/// Exposes the RecalculateMasking method of UnityEngine.UI.IMaskable to script code: one callback
/// casts the call's target object to the interface and invokes it, and __Register records that
/// callback under its script-visible name.
/// </summary>
public class UnityEngine_UI_IMaskable_G
{
    static JSMgr.CSCallbackMethod
           s_IMaskable_RecalculateMasking = IMaskable_RecalculateMasking;

    [MonoPInvokeCallback(typeof(JSMgr.CSCallbackMethod))]
    static bool IMaskable_RecalculateMasking(JSVCall vc, int argc)
    {
        int count = argc;
        // Only a zero-argument call reaches the interface; any other count does nothing, yet the
        // callback still returns true.
        if (count == 0)
        {
            ((UnityEngine.UI.IMaskable)vc.csObj).RecalculateMasking();
        }
        return true;
    }
    public static void __Register()
    {
        JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo
             ();
        ci.type = typeof(UnityEngine.UI.IMaskable);
        ci.fields = new JSMgr.CSCallbackField[]
            {
            
            };
        ci.properties = new JSMgr.CSCallbackProperty[]
            {
            
            };
        ci.constructors = new JSMgr.MethodCallBackInfo[]
            {
            
            };
        ci.methods = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(s_IMaskable_RecalculateMasking, "RecalculateMasking"),
            };
        JSMgr.allCallbackInfo.Add(ci);
    }
}
