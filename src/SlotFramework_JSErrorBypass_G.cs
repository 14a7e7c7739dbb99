/// <summary>
/// Exposes three static methods of SlotFramework.JSErrorBypass to JavaScript. Each handler takes
/// its arguments from the JS call in parameter order, converts them to C# values and calls the real
/// method. Where the method has a result, the handler writes it back as the JS return value.
/// __Register bundles the handlers under their JS-facing names into a CallbackInfo and adds it to
/// JSMgr.allCallbackInfo, so it must run before script code calls these methods. No constructors,
/// fields or properties are exposed.
/// </summary>
public class SlotFramework_JSErrorBypass_G
{
    /// <summary>
    /// Lookup key for the generic SetCustomAniCurve. It records the name, a return type of the type
    /// parameter T, and the parameters (T, AnimationCurve), with flags marking which slots are T.
    /// </summary>
    public static MethodID methodID2 = new MethodID("SetCustomAniCurve", "T", TypeFlag.IsT, new string[] { "T", "AnimationCurve"}, new TypeFlag[] { TypeFlag.IsT, TypeFlag.None});

    /// <summary>
    /// Turns a JS function handle into a UnityAction&lt;bool&gt;, returning null when the handle is
    /// missing or its id is 0. A delegate already cached for that JS object id is reused, so
    /// passing the same JS function twice yields the same C# instance. Otherwise a new lambda that
    /// forwards the bool to the JS function is cached and then returned.
    /// </summary>
    public static UnityEngine.Events.UnityAction<bool> JSErrorBypass_AddToggleListener_GetDelegate_member0_arg1(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0)
            return null;
        var fval = JSMgr.getJSFunCSDelegateRel<UnityEngine.Events.UnityAction<bool>>(objFunction.jsObjID);
        if (fval != null)
            return fval;
        fval = ( arg0) =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, arg0);
        };

        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fval);
        return fval;
    }

    static bool JSErrorBypass_AddToggleListener__Toggle__UnityActionT1_Boolean(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 2:
                {
                    UnityEngine.UI.Toggle arg0 = (UnityEngine.UI.Toggle)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                    // The second argument may arrive as a JS function, which is wrapped through
                    // the cache above. It may also arrive as an object that already holds a C#
                    // delegate, which is cast directly.
                    UnityEngine.Events.UnityAction<bool> arg1 = JSDataExchangeMgr.GetJSArg(() =>
                    {
                        if (JSApi.isFunctionS((int)JSApi.GetType.Arg))
                        {
                            return JSErrorBypass_AddToggleListener_GetDelegate_member0_arg1(JSApi.getFunctionS((int)JSApi.GetType.Arg));
                        }
                        else
                        {
                            return (UnityEngine.Events.UnityAction<bool>)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                        }
                    });
                    SlotFramework.JSErrorBypass.AddToggleListener(arg0, arg1);
                    return true;
                }
        }
        // Argument counts other than two do nothing and still report success.
        return true;
    }

    static bool JSErrorBypass_RemoveToggleListener__Toggle(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    UnityEngine.UI.Toggle arg0 = (UnityEngine.UI.Toggle)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                    SlotFramework.JSErrorBypass.RemoveToggleListener(arg0);
                    return true;
                }
        }
        return true;
    }

    static bool JSErrorBypass_SetCustomAniCurveT1__T__AnimationCurve(JSVCall vc, int argc)
    {
        // Builds the closed generic method from methodID2. If no method comes back, the call
        // returns without setting a result.
        System.Reflection.MethodInfo method = JSDataExchangeMgr.makeGenericMethod(typeof(SlotFramework.JSErrorBypass), methodID2, 1);
        if (method == null)
            return true;
        // One is taken off argc before matching, so the two-value case runs when argc is 3.
        switch (argc - 1)
        {
            case 2:
                {
                    object arg0 = JSMgr.datax.getWhatever((int)JSApi.GetType.Arg);
                    UnityEngine.AnimationCurve arg1 = (UnityEngine.AnimationCurve)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                    object[] objs=new object[]{ arg0, arg1 };
                    // The result goes back through setWhatever as an untyped object, because T is
                    // only known at run time.
                    JSMgr.datax.setWhatever((int)JSApi.SetType.Rval, method.Invoke(null, objs));
                    return true;
                }
        }
        return true;
    }

    public static void __Register()
    {
        JSMgr.CallbackInfo newCallbackInfo = new JSMgr.CallbackInfo();
        newCallbackInfo.type = typeof(SlotFramework.JSErrorBypass);
        newCallbackInfo.fields = new JSMgr.CSCallbackField[]
        {
        };
        newCallbackInfo.properties = new JSMgr.CSCallbackProperty[]
        {
        };
        newCallbackInfo.constructors = new JSMgr.MethodCallBackInfo[]
        {
        };
        newCallbackInfo.methods = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(JSErrorBypass_AddToggleListener__Toggle__UnityActionT1_Boolean, "AddToggleListener"),
            new JSMgr.MethodCallBackInfo(JSErrorBypass_RemoveToggleListener__Toggle, "RemoveToggleListener"),
            new JSMgr.MethodCallBackInfo(JSErrorBypass_SetCustomAniCurveT1__T__AnimationCurve, "SetCustomAniCurve"),
        };
        JSMgr.allCallbackInfo.Add(newCallbackInfo);

    }
}
