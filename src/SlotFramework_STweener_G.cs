/// <summary>
/// Exposes SlotFramework.STweener to script code through JSMgr. __Register packs the constructor,
/// the gs_oParam property and the Kill and Play methods into a CallbackInfo and adds it to
/// JSMgr.allCallbackInfo. Each callback reads its arguments from JSApi or JSMgr.datax, picks an
/// overload by argc, calls the member on vc.csObj and writes any result back through the same
/// channels. Play's optional callback goes through a DGetV delegate that turns a script function
/// into a cached System.Action, so one script function always maps to the same Action instance.
/// </summary>
public class SlotFramework_STweener_G
{
    public static void __Register()
    {
        JSMgr.CallbackInfo type = new JSMgr.CallbackInfo();
        type.type = typeof(SlotFramework.STweener);
        type.fields = new JSMgr.CSCallbackField[0];
        type.properties = new JSMgr.CSCallbackProperty[]{
            STweener_gs_oParam};
        type.constructors = new JSMgr.MethodCallBackInfo[]{
            new JSMgr.MethodCallBackInfo(STweener_STweener,".ctor")};
        type.methods = new JSMgr.MethodCallBackInfo[]{
            new JSMgr.MethodCallBackInfo(STweener_Kill__Boolean,"Kill"),
            new JSMgr.MethodCallBackInfo(STweener_Play__STweenerParam__Action,"Play")};
        JSMgr.allCallbackInfo.Add(type);
    }
    /// <summary>
    /// Reads Play's second argument. A script function is wrapped through
    /// STweener_Play_GetDelegate_member1_arg1, and any other value is read as an object and cast to
    /// System.Action.
    /// </summary>
    static JSDataExchangeMgr.DGetV<System.Action> STweener_Play__STweenerParam__Action_GetDelegate_member1_arg1 = () =>
    {
        if (JSApi.isFunctionS(0))
            return STweener_Play_GetDelegate_member1_arg1((JSApi.getFunctionS(0)));
        return (System.Action)JSMgr.datax.getObject(0);
    } 
    ;
    static bool STweener_STweener(JSVCall vc, int argc){
        int var_0 = JSApi.getObject(0);
        JSApi.attachFinalizerObject(var_0);
        // argc counts the script object fetched above, so case 1 means one real argument, the
        // Transform. With any other count the finalizer is still attached, but no STweener is
        // created or linked.
        switch (argc - 1){
            case 1 :
            {
                UnityEngine.Transform a_0 = (UnityEngine.Transform)JSMgr.datax.getObject(0);
                JSMgr.addJSCSRel(var_0,new SlotFramework.STweener(a_0));
                return true;
            }
        }
        return true;
    }
    /// <summary>
    /// There is no vc.bGet branch, so this callback always reads gs_oParam and returns it.
    /// </summary>
    static void STweener_gs_oParam(JSVCall vc){
        {
            SlotFramework.STweener a_0 = (SlotFramework.STweener)vc.csObj;
            SlotFramework.STweenerParam result = (SlotFramework.STweenerParam)((SlotFramework.STweener)(a_0)).gs_oParam;
            JSMgr.datax.setObject(0,(SlotFramework.STweenerParam)result);
        }
    }
    static bool STweener_Kill__Boolean(JSVCall vc, int argc){
        // argc picks between the Kill() and Kill(bool) overloads. Any other count calls nothing
        // and still returns true.
        switch (argc){
            case 0 :
            {
                ((SlotFramework.STweener)vc.csObj).Kill();
                return true;
            }
            case 1 :
            {
                System.Boolean a_0 = JSApi.getBooleanS(0);
                ((SlotFramework.STweener)vc.csObj).Kill(a_0);
                return true;
            }
        }
        return true;
    }
    public static System.Action STweener_Play_GetDelegate_member1_arg1 (CSRepresentedObject objFunction){
        // A null wrapper or a jsObjID of 0 gives a null Action, so Play then runs without a
        // callback.
        if(objFunction == null || objFunction.jsObjID == 0)
            return null;
        System.Action oldObject = JSMgr.getJSFunCSDelegateRel<System.Action>(objFunction.jsObjID);
        if(oldObject != null)
            return oldObject;
        System.Action newObject = ()=>{
            JSMgr.vCall.CallJSFunctionValue( 0, objFunction.jsObjID);
        }
        ;
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, newObject);
        return newObject;
    }
    static bool STweener_Play__STweenerParam__Action(JSVCall vc, int argc){
        // With one argument, Play receives a null callback. In both cases the STweener that Play
        // returns is written back as the call result.
        switch (argc){
            case 1 :
            {
                SlotFramework.STweenerParam a_0 = (SlotFramework.STweenerParam)JSMgr.datax.getObject(0);
                JSMgr.datax.setObject(0,(SlotFramework.STweener)((SlotFramework.STweener)vc.csObj).Play(a_0,null));
                return true;
            }
            case 2 :
            {
                SlotFramework.STweenerParam a_0 = (SlotFramework.STweenerParam)JSMgr.datax.getObject(0);
                System.Action a_1 = JSDataExchangeMgr.GetJSArg<System.Action>(STweener_Play__STweenerParam__Action_GetDelegate_member1_arg1);
                JSMgr.datax.setObject(0,(SlotFramework.STweener)((SlotFramework.STweener)vc.csObj).Play(a_0,a_1));
                return true;
            }
        }
        return true;
    }
}
