/// <summary>
/// Makes SlotFramework.PopupMsgBehaviour constructible and callable from script. Each method
/// callback checks the argument count, reads the arguments in parameter order, calls the instance
/// held in vc.csObj and returns true. __Register publishes the callbacks in one JSMgr.CallbackInfo
/// whose field and property arrays are empty. The two popup methods take script functions as Action
/// arguments, and each is converted through its own helper, which reuses any delegate already
/// registered for that function's JS object id.
/// </summary>
public class SlotFramework_PopupMsgBehaviour_G {

    public SlotFramework_PopupMsgBehaviour_G() {}


    /// <summary>
    /// Slot 0 holds the JS object being constructed; it gets a finalizer before a new
    /// PopupMsgBehaviour is linked to it.
    /// </summary>
    private static bool PopupMsgBehaviour_PopupMsgBehaviour(JSVCall vc, int argc) {
        int ptr = JSApi.getObject(0);
        JSApi.attachFinalizerObject(ptr);
        // argc counts that JS object, so after decrementing only a call with no further arguments
        // creates the C# object; true is returned either way.
        --argc;
        int num = argc;
        if (num == 0)
            JSMgr.addJSCSRel(ptr, new SlotFramework.PopupMsgBehaviour());
        return true;
    }

    /// <summary>
    /// onCancel, onOK and onX take no arguments and return nothing, so nothing is written back; if
    /// any argument is passed, the call is skipped.
    /// </summary>
    private static bool PopupMsgBehaviour_onCancel(JSVCall vc, int argc) {
        int num = argc;
        if (num == 0) {
            ((SlotFramework.PopupMsgBehaviour) vc.csObj).onCancel();
        }
        return true;
    }

    private static bool PopupMsgBehaviour_onOK(JSVCall vc, int argc) {
        int num = argc;
        if (num == 0) {
            ((SlotFramework.PopupMsgBehaviour) vc.csObj).onOK();
        }
        return true;
    }

    private static bool PopupMsgBehaviour_onX(JSVCall vc, int argc) {
        int num = argc;
        if (num == 0) {
            ((SlotFramework.PopupMsgBehaviour) vc.csObj).onX();
        }
        return true;
    }

    /// <summary>
    /// Wrapper for popup1's third parameter: null or an id of 0 gives null, and a known id gives
    /// its registered delegate. Otherwise a new closure that calls the script function with no
    /// arguments is registered and returned.
    /// </summary>
    public static System.Action PopupMsgBehaviour_popup1_GetDelegate_member3_arg2(CSRepresentedObject objFunction) {
        if (((objFunction != null) && (objFunction.jsObjID != 0)))
        {
            System.Action ret = JSMgr.getJSFunCSDelegateRel<System.Action>(objFunction.jsObjID);
            if (((ret) != null)) {
                return ret;
            }
            ret = (() => {
                JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID);
            });
            JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, ret);

            return ret;
        }
        return null;
    }

    /// <summary>
    /// Same for popup1's fourth parameter; the table is keyed by id, so a function passed in both
    /// positions resolves to one shared delegate.
    /// </summary>
    public static System.Action PopupMsgBehaviour_popup1_GetDelegate_member3_arg3(CSRepresentedObject objFunction) {
        if (((objFunction != null) && (objFunction.jsObjID != 0)))
        {
            System.Action ret = JSMgr.getJSFunCSDelegateRel<System.Action>(objFunction.jsObjID);
            if (((ret) != null)) {
                return ret;
            }
            ret = (() => {
                JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID);
            });
            JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, ret);

            return ret;
        }
        return null;
    }

    /// <summary>
    /// Needs exactly four arguments: two strings, then two callbacks, read in that order.
    /// </summary>
    private static bool PopupMsgBehaviour_popup1__String__String__Action__Action(JSVCall vc, int argc) {
        int num = argc;
        if (num == 4) {
            string argString = JSApi.getStringS(0);
            string argString2 = JSApi.getStringS(0);
            // Each callback accepts either a script function or an object already holding a C#
            // Action.
            System.Action argAction = JSDataExchangeMgr.GetJSArg(() => {
                if (JSApi.isFunctionS(0)) {
                 return PopupMsgBehaviour_popup1_GetDelegate_member3_arg2(JSApi.getFunctionS(0));
                }
                else {
                    return (System.Action)JSMgr.datax.getObject(0);
                }
            });
            System.Action argAction2 = JSDataExchangeMgr.GetJSArg(() => {
                if (JSApi.isFunctionS(0)) {
                 return PopupMsgBehaviour_popup1_GetDelegate_member3_arg3(JSApi.getFunctionS(0));
                }
                else {
                    return (System.Action)JSMgr.datax.getObject(0);
                }
            });
            ((SlotFramework.PopupMsgBehaviour) vc.csObj).popup1(argString, argString2, argAction, argAction2);
        }
        return true;
    }

    public static System.Action PopupMsgBehaviour_popup2_GetDelegate_member4_arg2(CSRepresentedObject objFunction) {
        if (((objFunction != null) && (objFunction.jsObjID != 0)))
        {
            System.Action ret = JSMgr.getJSFunCSDelegateRel<System.Action>(objFunction.jsObjID);
            if (((ret) != null)) {
                return ret;
            }
            ret = (() => {
                JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID);
            });
            JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, ret);

            return ret;
        }
        return null;
    }

    public static System.Action PopupMsgBehaviour_popup2_GetDelegate_member4_arg4(CSRepresentedObject objFunction) {
        if (((objFunction != null) && (objFunction.jsObjID != 0)))
        {
            System.Action ret = JSMgr.getJSFunCSDelegateRel<System.Action>(objFunction.jsObjID);
            if (((ret) != null)) {
                return ret;
            }
            ret = (() => {
                JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID);
            });
            JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, ret);

            return ret;
        }
        return null;
    }

    /// <summary>
    /// popup2 takes five arguments in the order string, string, callback, string, callback, and the
    /// reads follow that interleaving, so the third string is read between the two callbacks.
    /// </summary>
    private static bool PopupMsgBehaviour_popup2__String__String__Action__String__Action(JSVCall vc, int argc) {
        int num = argc;
        if (num == 5) {
            string argString = JSApi.getStringS(0);
            string argString2 = JSApi.getStringS(0);
            System.Action argAction = JSDataExchangeMgr.GetJSArg(() => {
                if (JSApi.isFunctionS(0)) {
                 return PopupMsgBehaviour_popup2_GetDelegate_member4_arg2(JSApi.getFunctionS(0));
                }
                else {
                    return (System.Action)JSMgr.datax.getObject(0);
                }
            });
            string argString3 = JSApi.getStringS(0);
            System.Action argAction2 = JSDataExchangeMgr.GetJSArg(() => {
                if (JSApi.isFunctionS(0)) {
                 return PopupMsgBehaviour_popup2_GetDelegate_member4_arg4(JSApi.getFunctionS(0));
                }
                else {
                    return (System.Action)JSMgr.datax.getObject(0);
                }
            });
            ((SlotFramework.PopupMsgBehaviour) vc.csObj).popup2(argString, argString2, argAction, argString3, argAction2);
        }
        return true;
    }

    /// <summary>
    /// The first argument arrives as an enum value and is cast to SlotFramework.MrBoomType; the
    /// second is a string.
    /// </summary>
    private static bool PopupMsgBehaviour_setType__MrBoomType__String(JSVCall vc, int argc) {
        int num = argc;
        if (num == 2) {
            SlotFramework.MrBoomType argEnum = (SlotFramework.MrBoomType)JSApi.getEnum(0);
            string argString = JSApi.getStringS(0);
            ((SlotFramework.PopupMsgBehaviour) vc.csObj).setType(argEnum, argString);
        }
        return true;
    }

    /// <summary>
    /// Takes no arguments; script code must call it by the exact registered name swtichButtonPos.
    /// </summary>
    private static bool PopupMsgBehaviour_swtichButtonPos(JSVCall vc, int argc) {
        int num = argc;
        if (num == 0) {
            ((SlotFramework.PopupMsgBehaviour) vc.csObj).swtichButtonPos();
        }
        return true;
    }

    /// <summary>
    /// Registers only the constructor and the methods; because the field and property arrays are
    /// empty, no PopupMsgBehaviour data can be read or set from script, only these calls.
    /// </summary>
    public static void __Register()
    {
        JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
        ci.type = typeof(SlotFramework.PopupMsgBehaviour);
        ci.fields = new JSMgr.CSCallbackField[]{};
        ci.properties = new JSMgr.CSCallbackProperty[]{};
        ci.constructors = new JSMgr.MethodCallBackInfo[] { new JSMgr.MethodCallBackInfo(PopupMsgBehaviour_PopupMsgBehaviour, ".ctor") };
        ci.methods = new JSMgr.MethodCallBackInfo[]{new JSMgr.MethodCallBackInfo(PopupMsgBehaviour_onCancel, "onCancel"), new JSMgr.MethodCallBackInfo(PopupMsgBehaviour_onOK, "onOK"), new JSMgr.MethodCallBackInfo(PopupMsgBehaviour_onX, "onX"), new JSMgr.MethodCallBackInfo(PopupMsgBehaviour_popup1__String__String__Action__Action, "popup1"), new JSMgr.MethodCallBackInfo(PopupMsgBehaviour_popup2__String__String__Action__String__Action, "popup2"), new JSMgr.MethodCallBackInfo(PopupMsgBehaviour_setType__MrBoomType__String, "setType"), new JSMgr.MethodCallBackInfo(PopupMsgBehaviour_swtichButtonPos, "swtichButtonPos")};
        JSMgr.allCallbackInfo.Add(ci);
    }
}
