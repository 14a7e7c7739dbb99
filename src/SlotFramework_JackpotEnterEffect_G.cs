/// <summary>
/// Lets JavaScript create a SlotFramework.JackpotEnterEffect, read and write its ani field, and
/// call startAni with a JS callback. The constructor handler links the new C# object to the JS
/// object that made it, and later handlers reach that object through vc.csObj. __Register lists the
/// ani accessor as a field, the constructor under ".ctor" and startAni under its own name.
/// </summary>
public class SlotFramework_JackpotEnterEffect_G
{

    static bool JackpotEnterEffect_JackpotEnterEffect(JSVCall vc, int argc)
    {
        // The first argument is the JS object being constructed; it gets a finalizer and argc
        // drops by one. A plain `new JackpotEnterEffect()` arriving with argc 1 therefore reaches
        // case 0 and is paired with a fresh C# instance through addJSCSRel.
        int jsObjID = JSApi.getObject((int)JSApi.GetType.Arg);
        JSApi.attachFinalizerObject(jsObjID);
        --argc;
        switch (argc)
        {
            case 0:
                JSMgr.addJSCSRel(jsObjID, new SlotFramework.JackpotEnterEffect());
                return true;
        }
        return true;
    }

    static void JackpotEnterEffect_ani(JSVCall vc)
    {
        // One handler serves both directions. When bGet is set it returns the Animation; when
        // clear it takes the new value from the next argument.
        if (vc.bGet)
        {
            SlotFramework.JackpotEnterEffect _this = (SlotFramework.JackpotEnterEffect)vc.csObj;
            var result = _this.ani;
            JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
        }
        else
        {
            UnityEngine.Animation arg0 = (UnityEngine.Animation)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
            SlotFramework.JackpotEnterEffect _this = (SlotFramework.JackpotEnterEffect)vc.csObj;
            _this.ani = arg0;
        }
    }

    /// <summary>
    /// Follows the same cache-or-create pattern as the other delegate factories. A null handle or
    /// id 0 gives null, and a cached Action for the id is reused. Otherwise a new Action is built
    /// that calls the JS function with no arguments.
    /// </summary>
    public static System.Action JackpotEnterEffect_startAni_GetDelegate_member0_arg0(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0)
            return null;
        var fval = JSMgr.getJSFunCSDelegateRel<System.Action>(objFunction.jsObjID);
        if (fval != null)
            return fval;
        fval = () =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID);
        };

        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fval);
        return fval;
    }

    static bool JackpotEnterEffect_startAni__Action(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    System.Action arg0 = JSDataExchangeMgr.GetJSArg(() =>
                    {
                        if (JSApi.isFunctionS((int)JSApi.GetType.Arg))
                        {
                            return JackpotEnterEffect_startAni_GetDelegate_member0_arg0(JSApi.getFunctionS((int)JSApi.GetType.Arg));
                        }
                        else
                        {
                            return (System.Action)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                        }
                    });
                    // startAni runs on the C# object linked at construction, and the callback is
                    // already built before that object is fetched.
                    SlotFramework.JackpotEnterEffect _this = (SlotFramework.JackpotEnterEffect)vc.csObj;
                    _this.startAni(arg0);
                    return true;
                }
        }
        return true;
    }

    public static void __Register()
    {
        JSMgr.CallbackInfo newCallbackInfo = new JSMgr.CallbackInfo();
        newCallbackInfo.type = typeof(SlotFramework.JackpotEnterEffect);
        newCallbackInfo.fields = new JSMgr.CSCallbackField[]
        {
            JackpotEnterEffect_ani,
        };
        newCallbackInfo.properties = new JSMgr.CSCallbackProperty[]
        {
        };
        newCallbackInfo.constructors = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(JackpotEnterEffect_JackpotEnterEffect, ".ctor"),
        };
        newCallbackInfo.methods = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(JackpotEnterEffect_startAni__Action, "startAni"),
        };
        JSMgr.allCallbackInfo.Add(newCallbackInfo);

    }
}
