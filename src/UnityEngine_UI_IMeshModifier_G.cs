/// <summary>
/// Bridges script calls to ModifyMesh on a UnityEngine.UI.IMeshModifier. The callback reads one
/// VertexHelper argument and forwards it to the target object, writing no return value, and
/// __Register records the callback under the name ModifyMesh.
/// </summary>
public class UnityEngine_UI_IMeshModifier_G
{
    static JSMgr.CSCallbackMethod
           s_IMeshModifier_ModifyMesh__VertexHelper = IMeshModifier_ModifyMesh__VertexHelper;

    [MonoPInvokeCallback(typeof(JSMgr.CSCallbackMethod))]
    static bool IMeshModifier_ModifyMesh__VertexHelper(JSVCall vc, int argc)
    {
        int count = argc;
        // The argument is read only when exactly one is passed; for any other count the interface
        // is not called and the callback still reports true.
        if (count == 1)
        {
            UnityEngine.UI.VertexHelper a1 = (UnityEngine.UI.VertexHelper)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
            ((UnityEngine.UI.IMeshModifier)vc.csObj).ModifyMesh(a1);
        }
        return true;
    }
    public static void __Register()
    {
        JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo
             ();
        ci.type = typeof(UnityEngine.UI.IMeshModifier);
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
            new JSMgr.MethodCallBackInfo(s_IMeshModifier_ModifyMesh__VertexHelper, "ModifyMesh"),
            };
        JSMgr.allCallbackInfo.Add(ci);
    }
}
