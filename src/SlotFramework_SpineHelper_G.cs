/// <summary>
/// Exposes SlotFramework.SpineHelper to script code. __Register lists a parameterless constructor
/// and the static PlaySkeletonAni and ResetSkeletonAni methods in a CallbackInfo added to
/// JSMgr.allCallbackInfo. Because both targets are static, the method callbacks never touch
/// vc.csObj, and each one runs only when argc matches the parameter count.
/// </summary>
public class SlotFramework_SpineHelper_G
{
    public static void __Register()
    {
        JSMgr.CallbackInfo type = new JSMgr.CallbackInfo();
        type.type = typeof(SlotFramework.SpineHelper);
        type.fields = new JSMgr.CSCallbackField[0];
        type.properties = new JSMgr.CSCallbackProperty[0];
        type.constructors = new JSMgr.MethodCallBackInfo[]{
            new JSMgr.MethodCallBackInfo(SpineHelper_SpineHelper,".ctor")};
        type.methods = new JSMgr.MethodCallBackInfo[]{
            new JSMgr.MethodCallBackInfo(SpineHelper_PlaySkeletonAni__SkeletonAnimation__String__Boolean,"PlaySkeletonAni"),
            new JSMgr.MethodCallBackInfo(SpineHelper_ResetSkeletonAni__Transform,"ResetSkeletonAni")};
        JSMgr.allCallbackInfo.Add(type);
    }
    static bool SpineHelper_SpineHelper(JSVCall vc, int argc){
        int var_0 = JSApi.getObject(0);
        JSApi.attachFinalizerObject(var_0);
        // An argc - 1 of 0 means the script passed only its own object, which is then linked to a
        // new SpineHelper through addJSCSRel.
        switch (argc - 1){
            case 0 :
            {
                JSMgr.addJSCSRel(var_0,new SlotFramework.SpineHelper());
                return true;
            }
        }
        return true;
    }
    static bool SpineHelper_PlaySkeletonAni__SkeletonAnimation__String__Boolean(JSVCall vc, int argc){
        switch (argc){
            case 3 :
            {
                Spine.Unity.SkeletonAnimation a_0 = (Spine.Unity.SkeletonAnimation)JSMgr.datax.getObject(0);
                // The SkeletonAnimation, string and bool are read in parameter order, and the bool
                // result goes back through setBooleanS.
                System.String a_1 = JSApi.getStringS(0);
                System.Boolean a_2 = JSApi.getBooleanS(0);
                JSApi.setBooleanS(0,(System.Boolean)SlotFramework.SpineHelper.PlaySkeletonAni(a_0,a_1,a_2));
                return true;
            }
        }
        return true;
    }
    static bool SpineHelper_ResetSkeletonAni__Transform(JSVCall vc, int argc){
        switch (argc){
            case 1 :
            {
                UnityEngine.Transform a_0 = (UnityEngine.Transform)JSMgr.datax.getObject(0);
                SlotFramework.SpineHelper.ResetSkeletonAni(a_0);
                return true;
            }
        }
        return true;
    }
}
