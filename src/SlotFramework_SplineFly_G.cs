/// <summary>
/// Exposes SlotFramework.SplineFly to script code through JSMgr. __Register lists three public
/// fields, a parameterless constructor and eight methods, and exposes no properties. Field
/// callbacks use vc.bGet to choose between reading the field into the return slot and assigning the
/// incoming script value. Method callbacks call the C# method on vc.csObj only when argc equals its
/// parameter count; otherwise they return true and do nothing. Two DGetV delegates convert compound
/// arguments: one builds a Vector3 array from a script array, and the other turns a script function
/// into a cached System.Action for setOnComplete.
/// </summary>
public class SlotFramework_SplineFly_G
{
    public static void __Register()
    {
        JSMgr.CallbackInfo type = new JSMgr.CallbackInfo();
        type.type = typeof(SlotFramework.SplineFly);
        type.fields = new JSMgr.CSCallbackField[]{
            SplineFly_m_bSizeTween,
            SplineFly_m_fMaxScale,
            SplineFly_m_fMinScale};
        type.properties = new JSMgr.CSCallbackProperty[0];
        type.constructors = new JSMgr.MethodCallBackInfo[]{
            new JSMgr.MethodCallBackInfo(SplineFly_SplineFly,".ctor")};
        type.methods = new JSMgr.MethodCallBackInfo[]{
            new JSMgr.MethodCallBackInfo(SplineFly_destoryReserve__Single,"destoryReserve"),
            new JSMgr.MethodCallBackInfo(SplineFly_flyFromTo__Single__Vector3__Vector3,"flyFromTo"),
            new JSMgr.MethodCallBackInfo(SplineFly_flyPointArray__Single__Vector3_Array,"flyPointArray"),
            new JSMgr.MethodCallBackInfo(SplineFly_flyTo__Single__Vector3,"flyTo"),
            new JSMgr.MethodCallBackInfo(SplineFly_setGlobalPostion__Boolean,"setGlobalPostion"),
            new JSMgr.MethodCallBackInfo(SplineFly_setOnComplete__Action,"setOnComplete"),
            new JSMgr.MethodCallBackInfo(SplineFly_setSizeTween__Single__Single,"setSizeTween"),
            new JSMgr.MethodCallBackInfo(SplineFly_setZ__Single,"setZ")};
        JSMgr.allCallbackInfo.Add(type);
    }
    /// <summary>
    /// Builds flyPointArray's Vector3[] from a script array. An object id of 0 gives length 0, so a
    /// missing array becomes an empty array rather than null. Otherwise each element is fetched
    /// with getElement and read from slot 3; for example, a three-element script array yields a
    /// Vector3[3] in the same order.
    /// </summary>
    static JSDataExchangeMgr.DGetV<UnityEngine.Vector3[]> SplineFly_flyPointArray__Single__Vector3_Array_GetDelegate_member2_arg1 = () =>
    {
        int var_01 = JSApi.getObject(0);
        int argumentCount = (var_01 == 0? 0 :
                            JSApi.getArrayLength(var_01));
        
        UnityEngine.Vector3[] javascriptParamValue = new UnityEngine.Vector3[argumentCount];
        
        for (int i = 0; i < argumentCount; i++)
        {
            JSApi.getElement(var_01, i);
            javascriptParamValue[i] = (UnityEngine.Vector3)JSMgr.datax.getObject(3);
        }
        return javascriptParamValue;
    } 
    ;
    /// <summary>
    /// Script functions go through SplineFly_setOnComplete_GetDelegate_member5_arg0, and any other
    /// value is read as an object and cast to System.Action.
    /// </summary>
    static JSDataExchangeMgr.DGetV<System.Action> SplineFly_setOnComplete__Action_GetDelegate_member5_arg0 = () =>
    {
        if (JSApi.isFunctionS(0))
            return SplineFly_setOnComplete_GetDelegate_member5_arg0((JSApi.getFunctionS(0)));
        return (System.Action)JSMgr.datax.getObject(0);
    } 
    ;
    static bool SplineFly_SplineFly(JSVCall vc, int argc){
        int var_0 = JSApi.getObject(0);
        JSApi.attachFinalizerObject(var_0);
        // argc includes the script object fetched above, so only argc == 1 creates and links a
        // SplineFly. The finalizer is attached before the count is checked.
        switch (argc - 1){
            case 0 :
            {
                JSMgr.addJSCSRel(var_0,new SlotFramework.SplineFly());
                return true;
            }
        }
        return true;
    }
    static void SplineFly_m_bSizeTween(JSVCall vc){
        // When vc.bGet is true, m_bSizeTween is pushed as a bool; when false, a bool is read and
        // stored on the instance.
        if(vc.bGet){
            SlotFramework.SplineFly a_0 = (SlotFramework.SplineFly)vc.csObj;
            System.Boolean result = (System.Boolean)((SlotFramework.SplineFly)(a_0)).m_bSizeTween;
            JSApi.setBooleanS(0,(System.Boolean)result);
        }
        else{
            System.Boolean a_0 = JSApi.getBooleanS(0);
            SlotFramework.SplineFly a_1 = (SlotFramework.SplineFly)vc.csObj;
            ((SlotFramework.SplineFly)(a_1)).m_bSizeTween = (System.Boolean)(a_0);
        }
    }
    /// <summary>
    /// This has the same get/set shape as m_bSizeTween but passes Single values through getSingle
    /// and setSingle. m_fMinScale below mirrors it.
    /// </summary>
    static void SplineFly_m_fMaxScale(JSVCall vc){
        if(vc.bGet){
            SlotFramework.SplineFly a_0 = (SlotFramework.SplineFly)vc.csObj;
            System.Single result = (System.Single)((SlotFramework.SplineFly)(a_0)).m_fMaxScale;
            JSApi.setSingle(0,(System.Single)result);
        }
        else{
            System.Single a_0 = JSApi.getSingle(0);
            SlotFramework.SplineFly a_1 = (SlotFramework.SplineFly)vc.csObj;
            ((SlotFramework.SplineFly)(a_1)).m_fMaxScale = (System.Single)(a_0);
        }
    }
    static void SplineFly_m_fMinScale(JSVCall vc){
        if(vc.bGet){
            SlotFramework.SplineFly a_0 = (SlotFramework.SplineFly)vc.csObj;
            System.Single result = (System.Single)((SlotFramework.SplineFly)(a_0)).m_fMinScale;
            JSApi.setSingle(0,(System.Single)result);
        }
        else{
            System.Single a_0 = JSApi.getSingle(0);
            SlotFramework.SplineFly a_1 = (SlotFramework.SplineFly)vc.csObj;
            ((SlotFramework.SplineFly)(a_1)).m_fMinScale = (System.Single)(a_0);
        }
    }
    /// <summary>
    /// Takes one Single argument; any other count skips the call.
    /// </summary>
    static bool SplineFly_destoryReserve__Single(JSVCall vc, int argc){
        switch (argc){
            case 1 :
            {
                System.Single a_0 = JSApi.getSingle(0);
                ((SlotFramework.SplineFly)vc.csObj).destoryReserve(a_0);
                return true;
            }
        }
        return true;
    }
    static bool SplineFly_flyFromTo__Single__Vector3__Vector3(JSVCall vc, int argc){
        switch (argc){
            case 3 :
            {
                // A Single and then two Vector3 values are read, in the order of flyFromTo's
                // parameters.
                System.Single a_0 = JSApi.getSingle(0);
                UnityEngine.Vector3 a_1 = (UnityEngine.Vector3)JSMgr.datax.getObject(0);
                UnityEngine.Vector3 a_2 = (UnityEngine.Vector3)JSMgr.datax.getObject(0);
                ((SlotFramework.SplineFly)vc.csObj).flyFromTo(a_0,a_1,a_2);
                return true;
            }
        }
        return true;
    }
    static bool SplineFly_flyPointArray__Single__Vector3_Array(JSVCall vc, int argc){
        switch (argc){
            case 2 :
            {
                System.Single a_0 = JSApi.getSingle(0);
                // The array arrives through the DGetV delegate above, so a null script value shows
                // up here as an empty array.
                UnityEngine.Vector3[] a_1 = JSDataExchangeMgr.GetJSArg<UnityEngine.Vector3[]>(SplineFly_flyPointArray__Single__Vector3_Array_GetDelegate_member2_arg1);
                ((SlotFramework.SplineFly)vc.csObj).flyPointArray(a_0,a_1);
                return true;
            }
        }
        return true;
    }
    static bool SplineFly_flyTo__Single__Vector3(JSVCall vc, int argc){
        switch (argc){
            case 2 :
            {
                System.Single a_0 = JSApi.getSingle(0);
                UnityEngine.Vector3 a_1 = (UnityEngine.Vector3)JSMgr.datax.getObject(0);
                ((SlotFramework.SplineFly)vc.csObj).flyTo(a_0,a_1);
                return true;
            }
        }
        return true;
    }
    static bool SplineFly_setGlobalPostion__Boolean(JSVCall vc, int argc){
        switch (argc){
            case 1 :
            {
                System.Boolean a_0 = JSApi.getBooleanS(0);
                ((SlotFramework.SplineFly)vc.csObj).setGlobalPostion(a_0);
                return true;
            }
        }
        return true;
    }
    public static System.Action SplineFly_setOnComplete_GetDelegate_member5_arg0 (CSRepresentedObject objFunction){
        // A null wrapper or a jsObjID of 0 gives a null Action. Otherwise the cache keyed by
        // jsObjID is checked first, so passing the same script function again returns the existing
        // Action instead of a new one.
        if(objFunction == null || objFunction.jsObjID == 0)
            return null;
        System.Action oldObject = JSMgr.getJSFunCSDelegateRel<System.Action>(objFunction.jsObjID);
        if(oldObject != null)
            return oldObject;
        // The new Action calls the script function with no arguments. It is stored in the cache
        // before it is returned.
        System.Action newObject = ()=>{
            JSMgr.vCall.CallJSFunctionValue( 0, objFunction.jsObjID);
        }
        ;
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, newObject);
        return newObject;
    }
    static bool SplineFly_setOnComplete__Action(JSVCall vc, int argc){
        switch (argc){
            case 1 :
            {
                // GetJSArg runs the DGetV delegate, which decides between wrapping a script
                // function and taking an existing Action.
                System.Action a_0 = JSDataExchangeMgr.GetJSArg<System.Action>(SplineFly_setOnComplete__Action_GetDelegate_member5_arg0);
                ((SlotFramework.SplineFly)vc.csObj).setOnComplete(a_0);
                return true;
            }
        }
        return true;
    }
    static bool SplineFly_setSizeTween__Single__Single(JSVCall vc, int argc){
        switch (argc){
            case 2 :
            {
                // Both floats are read in the order of setSizeTween's parameters.
                System.Single a_0 = JSApi.getSingle(0);
                System.Single a_1 = JSApi.getSingle(0);
                ((SlotFramework.SplineFly)vc.csObj).setSizeTween(a_0,a_1);
                return true;
            }
        }
        return true;
    }
    static bool SplineFly_setZ__Single(JSVCall vc, int argc){
        switch (argc){
            case 1 :
            {
                System.Single a_0 = JSApi.getSingle(0);
                ((SlotFramework.SplineFly)vc.csObj).setZ(a_0);
                return true;
            }
        }
        return true;
    }
}
