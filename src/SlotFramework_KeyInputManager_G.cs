/// <summary>
/// Binds SlotFramework.KeyInputManager for JavaScript: a constructor, the instance method
/// _SetOnExitHome and the static SetOnExitHome, each method taking an OnKeyProcess callback. Each
/// method handler turns the JS argument into an OnKeyProcess delegate through its own factory, and
/// both factories share JSMgr's per-id delegate cache. The JS callback's boolean result becomes the
/// delegate's return value, so C# code that invokes the delegate sees what the script returned.
/// </summary>
public class SlotFramework_KeyInputManager_G
{

    static bool KeyInputManager_KeyInputManager(JSVCall vc, int argc)
    {
        // argc counts the JS object being built, so after the decrement case 0 is a call with no
        // arguments.
        int jsObjID = JSApi.getObject((int)JSApi.GetType.Arg);
        JSApi.attachFinalizerObject(jsObjID);
        --argc;
        switch (argc)
        {
            case 0:
                JSMgr.addJSCSRel(jsObjID, new SlotFramework.KeyInputManager());
                return true;
        }
        return true;
    }

    /// <summary>
    /// Returns null for a missing handle or id 0. Otherwise it returns the delegate cached for that
    /// JS id, or builds a new one and adds it to the cache.
    /// </summary>
    public static SlotFramework.OnKeyProcess KeyInputManager__SetOnExitHome_GetDelegate_member0_arg0(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0)
            return null;
        var fval = JSMgr.getJSFunCSDelegateRel<SlotFramework.OnKeyProcess>(objFunction.jsObjID);
        if (fval != null)
            return fval;
        fval = () =>
        {
            // The JS function is called with no arguments, and only then is its return value read
            // back as a boolean; that read must follow the call.
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID);
            return JSApi.getBooleanS((int)JSApi.GetType.JSFunRet);
        };

        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fval);
        return fval;
    }

    static bool KeyInputManager__SetOnExitHome__OnKeyProcess(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    SlotFramework.OnKeyProcess arg0 = JSDataExchangeMgr.GetJSArg(() =>
                    {
                        if (JSApi.isFunctionS((int)JSApi.GetType.Arg))
                        {
                            // A JS function goes through the factory. Anything else is cast as an
                            // object that already holds an OnKeyProcess.
                            return KeyInputManager__SetOnExitHome_GetDelegate_member0_arg0(JSApi.getFunctionS((int)JSApi.GetType.Arg));
                        }
                        else
                        {
                            return (SlotFramework.OnKeyProcess)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                        }
                    });
                    SlotFramework.KeyInputManager _this = (SlotFramework.KeyInputManager)vc.csObj;
                    _this._SetOnExitHome(arg0);
                    return true;
                }
        }
        return true;
    }

    /// <summary>
    /// Works the same way as the factory above. Both consult the same cache keyed by jsObjID, so
    /// whichever runs first for a given JS function creates the delegate the other then reuses.
    /// </summary>
    public static SlotFramework.OnKeyProcess KeyInputManager_SetOnExitHome_GetDelegate_member1_arg0(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0)
            return null;
        var fval = JSMgr.getJSFunCSDelegateRel<SlotFramework.OnKeyProcess>(objFunction.jsObjID);
        if (fval != null)
            return fval;
        fval = () =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID);
            return JSApi.getBooleanS((int)JSApi.GetType.JSFunRet);
        };

        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fval);
        return fval;
    }

    static bool KeyInputManager_SetOnExitHome__OnKeyProcess(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    SlotFramework.OnKeyProcess arg0 = JSDataExchangeMgr.GetJSArg(() =>
                    {
                        if (JSApi.isFunctionS((int)JSApi.GetType.Arg))
                        {
                            return KeyInputManager_SetOnExitHome_GetDelegate_member1_arg0(JSApi.getFunctionS((int)JSApi.GetType.Arg));
                        }
                        else
                        {
                            return (SlotFramework.OnKeyProcess)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                        }
                    });
                    // Called on the type rather than on vc.csObj, because this method is static.
                    SlotFramework.KeyInputManager.SetOnExitHome(arg0);
                    return true;
                }
        }
        return true;
    }

    public static void __Register()
    {
        JSMgr.CallbackInfo newCallbackInfo = new JSMgr.CallbackInfo();
        newCallbackInfo.type = typeof(SlotFramework.KeyInputManager);
        newCallbackInfo.fields = new JSMgr.CSCallbackField[]
        {
        };
        newCallbackInfo.properties = new JSMgr.CSCallbackProperty[]
        {
        };
        newCallbackInfo.constructors = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(KeyInputManager_KeyInputManager, ".ctor"),
        };
        newCallbackInfo.methods = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(KeyInputManager__SetOnExitHome__OnKeyProcess, "_SetOnExitHome"),
            new JSMgr.MethodCallBackInfo(KeyInputManager_SetOnExitHome__OnKeyProcess, "SetOnExitHome"),
        };
        JSMgr.allCallbackInfo.Add(newCallbackInfo);

    }
}
