/// <summary>
/// Lets script code call GetModifiedMaterial on a UnityEngine.UI.IMaterialModifier. The callback
/// reads one Material argument, passes it to the target object's implementation and hands the
/// returned Material back as the call's result, while __Register lists the callback under its
/// script name.
/// </summary>
public class UnityEngine_UI_IMaterialModifier_G
{
    static JSMgr.CSCallbackMethod
           s_IMaterialModifier_GetModifiedMaterial__Material = IMaterialModifier_GetModifiedMaterial__Material;

    [MonoPInvokeCallback(typeof(JSMgr.CSCallbackMethod))]
    static bool IMaterialModifier_GetModifiedMaterial__Material(JSVCall vc, int argc)
    {
        int count = argc;
        // With a count other than one, no argument is read and no return value is written, though
        // true is still returned.
        if (count == 1)
        {
            UnityEngine.Material a1 = (UnityEngine.Material)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
            var ret = ((UnityEngine.UI.IMaterialModifier)vc.csObj).GetModifiedMaterial(a1);
            JSMgr.datax.setObject((int)JSApi.SetType.Rval, ret);
        }
        return true;
    }
    public static void __Register()
    {
        JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo
             ();
        ci.type = typeof(UnityEngine.UI.IMaterialModifier);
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
            new JSMgr.MethodCallBackInfo(s_IMaterialModifier_GetModifiedMaterial__Material, "GetModifiedMaterial"),
            };
        JSMgr.allCallbackInfo.Add(ci);
    }
}
