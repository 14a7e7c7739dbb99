/// <summary>
/// Makes SlotFramework.PopupManager usable from script by pairing each exposed field, property,
/// constructor and method with a private static callback, which __Register gathers into one
/// JSMgr.CallbackInfo. A call arrives as a JSVCall, and for instance members vc.csObj holds the
/// target PopupManager. Arguments are read in parameter order through JSApi or JSMgr.datax, the
/// matching member runs, and any result is written back at slot 0. Script functions passed as
/// System.Action arguments are wrapped by small helpers that share one JSMgr delegate table keyed
/// by JS object id.
/// </summary>
public class SlotFramework_PopupManager_G {

    public SlotFramework_PopupManager_G() {}


    /// <summary>
    /// Handles a script-side constructor call: slot 0 holds the JS object being constructed, which
    /// gets a finalizer attached before a C# PopupManager is linked to it.
    /// </summary>
    private static bool PopupManager_PopupManager(JSVCall vc, int argc) {
        int ptr = JSApi.getObject(0);
        JSApi.attachFinalizerObject(ptr);
        // argc includes the JS object read above, so it is decremented to count only real
        // constructor arguments; with any extra argument no C# object is linked to ptr, yet true
        // is still returned.
        --argc;
        int num = argc;
        if (num == 0)
            JSMgr.addJSCSRel(ptr, new SlotFramework.PopupManager());
        return true;
    }

    /// <summary>
    /// Static field accessor: when vc.bGet is set the value is written out to slot 0, otherwise the
    /// boolean read from slot 0 is stored into the field.
    /// </summary>
    private static void PopupManager_s_bReleaseResource(JSVCall vc) {
        if (vc.bGet) {
            bool s_bReleaseResource = SlotFramework.PopupManager.s_bReleaseResource;
            JSApi.setBooleanS(0, s_bReleaseResource);
        } else {
            bool booleanS = JSApi.getBooleanS(0);
            SlotFramework.PopupManager.s_bReleaseResource = booleanS;
        }
    }

    /// <summary>
    /// Instance field accessor with the same get/set split; the target comes from vc.csObj, and the
    /// value travels as an object through JSMgr.datax and is cast to RuntimeAnimatorController on
    /// the set path.
    /// </summary>
    private static void PopupManager_m_aniConPopUp(JSVCall vc) {
        if (vc.bGet) {
            SlotFramework.PopupManager obj = (SlotFramework.PopupManager) vc.csObj;
            UnityEngine.RuntimeAnimatorController m_aniConPopUp = obj.m_aniConPopUp;
            JSMgr.datax.setObject(0, m_aniConPopUp);
        } else {
            UnityEngine.RuntimeAnimatorController argObject = (UnityEngine.RuntimeAnimatorController) JSMgr.datax.getObject(0);
            SlotFramework.PopupManager objectCsObj = (SlotFramework.PopupManager) vc.csObj;
            objectCsObj.m_aniConPopUp = argObject;
        }
    }

    /// <summary>
    /// Property callback with only a read path: vc.bGet is not consulted, so the current static
    /// count is written to slot 0 on every call.
    /// </summary>
    private static void PopupManager_inGamePopupCount(JSVCall vc) {
        int inGamePopupCount = SlotFramework.PopupManager.inGamePopupCount;
        JSApi.setInt32(0, inGamePopupCount);
    }

    private static void PopupManager_popupCount(JSVCall vc) {
        int popupCount = SlotFramework.PopupManager.popupCount;
        JSApi.setInt32(0, popupCount);
    }

    /// <summary>
    /// Turns a script function into the Action passed as _addPopup's second argument. A null
    /// wrapper or a jsObjID of 0 yields null. Otherwise the delegate already registered for that id
    /// is returned, so the same script function always maps to the same Action instance; only on a
    /// miss is a new closure made, which calls the JS function with no arguments.
    /// </summary>
    public static System.Action PopupManager__addPopup_GetDelegate_member0_arg1(CSRepresentedObject objFunction) {
        if (((objFunction != null) && (objFunction.jsObjID != 0)))
        {
            System.Action ret = JSMgr.getJSFunCSDelegateRel<System.Action>(objFunction.jsObjID);
            if (((ret) != null)) {
                return ret;
            }
            ret = (() => {
                JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID);
            });
            // Registering before returning means the next lookup for this id finds this delegate
            // instead of allocating another closure.
            JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, ret);

            return ret;
        }
        return null;
    }

    /// <summary>
    /// Binding for the instance _addPopup; only exactly two arguments trigger the call, and any
    /// other count returns true with nothing written to slot 0.
    /// </summary>
    private static bool PopupManager__addPopup__GameObject__Action(JSVCall vc, int argc) {
        int num = argc;
        if (num == 2) {
            UnityEngine.GameObject argObject = (UnityEngine.GameObject) JSMgr.datax.getObject(0);
            // The second argument may be a script function, which goes through the wrapper helper
            // above, or an object already holding a C# Action, which is cast directly.
            System.Action argAction = JSDataExchangeMgr.GetJSArg(() => {
                if (JSApi.isFunctionS(0)) {
                 return PopupManager__addPopup_GetDelegate_member0_arg1(JSApi.getFunctionS(0));
                }
                else {
                    return (System.Action)JSMgr.datax.getObject(0);
                }
            });
            // The bool result of _addPopup goes back to script through slot 0.
            bool flag = ((SlotFramework.PopupManager) vc.csObj)._addPopup(argObject, argAction);
            JSApi.setBooleanS(0, flag);
        }
        return true;
    }

    /// <summary>
    /// Instance _closePopup with one GameObject argument; its float result is written back as a
    /// single.
    /// </summary>
    private static bool PopupManager__closePopup__GameObject(JSVCall vc, int argc) {
        int num = argc;
        if (num == 1) {
            UnityEngine.GameObject argObject = (UnityEngine.GameObject) JSMgr.datax.getObject(0);
            float num2 = ((SlotFramework.PopupManager) vc.csObj)._closePopup(argObject);
            JSApi.setSingle(0, num2);
        }
        return true;
    }

    /// <summary>
    /// Instance _onEscapeKey, kept apart from the static onEscapeKey because each is registered
    /// under its own script name.
    /// </summary>
    private static bool PopupManager__onEscapeKey(JSVCall vc, int argc) {
        int num = argc;
        if (num == 0) {
            bool flag = ((SlotFramework.PopupManager) vc.csObj)._onEscapeKey();
            JSApi.setBooleanS(0, flag);
        }
        return true;
    }

    /// <summary>
    /// These no-argument queries call the instance in vc.csObj and return its int result at slot 0.
    /// </summary>
    private static bool PopupManager_getHighestSortingLayer(JSVCall vc, int argc) {
        int num = argc;
        if (num == 0) {
            int highestSortingLayer = ((SlotFramework.PopupManager) vc.csObj).getHighestSortingLayer();
            JSApi.setInt32(0, highestSortingLayer);
        }
        return true;
    }

    private static bool PopupManager_getNextSortingLayer(JSVCall vc, int argc) {
        int num = argc;
        if (num == 0) {
            int nextSortingLayer = ((SlotFramework.PopupManager) vc.csObj).getNextSortingLayer();
            JSApi.setInt32(0, nextSortingLayer);
        }
        return true;
    }

    private static bool PopupManager_getPopupCount(JSVCall vc, int argc) {
        int num = argc;
        if (num == 0) {
            int popupCount = ((SlotFramework.PopupManager) vc.csObj).getPopupCount();
            JSApi.setInt32(0, popupCount);
        }
        return true;
    }

    /// <summary>
    /// ReleaseResource returns an object, so the result goes through JSMgr.datax rather than a
    /// typed setter.
    /// </summary>
    private static bool PopupManager_ReleaseResource(JSVCall vc, int argc) {
        int num = argc;
        if (num == 0) {
            object obj = ((SlotFramework.PopupManager) vc.csObj).ReleaseResource();
            JSMgr.datax.setObject(0, obj);
        }
        return true;
    }

    /// <summary>
    /// Same wrapping and caching as the _addPopup helper, here for the static addInGamePopup;
    /// because the table is keyed only by jsObjID, a function already wrapped by any helper
    /// resolves to that same delegate.
    /// </summary>
    public static System.Action PopupManager_addInGamePopup_GetDelegate_member7_arg1(CSRepresentedObject objFunction) {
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
    /// Static addInGamePopup: vc.csObj is not read. The GameObject and callback are converted as in
    /// _addPopup, and the bool result is written to slot 0.
    /// </summary>
    private static bool PopupManager_addInGamePopup__GameObject__Action(JSVCall vc, int argc) {
        int num = argc;
        if (num == 2) {
            UnityEngine.GameObject argObject = (UnityEngine.GameObject) JSMgr.datax.getObject(0);
            System.Action argAction = JSDataExchangeMgr.GetJSArg(() => {
                if (JSApi.isFunctionS(0)) {
                 return PopupManager_addInGamePopup_GetDelegate_member7_arg1(JSApi.getFunctionS(0));
                }
                else {
                    return (System.Action)JSMgr.datax.getObject(0);
                }
            });
            bool flag = SlotFramework.PopupManager.addInGamePopup(argObject, argAction);
            JSApi.setBooleanS(0, flag);
        }
        return true;
    }

    /// <summary>
    /// Wrapper for the callback of the static addPopup, using the same id-keyed delegate table.
    /// </summary>
    public static System.Action PopupManager_addPopup_GetDelegate_member8_arg1(CSRepresentedObject objFunction) {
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
    /// Static counterpart of _addPopup, registered under the script name addPopup, with the same
    /// two-argument rule and callback conversion.
    /// </summary>
    private static bool PopupManager_addPopup__GameObject__Action(JSVCall vc, int argc) {
        int num = argc;
        if (num == 2) {
            UnityEngine.GameObject argObject = (UnityEngine.GameObject) JSMgr.datax.getObject(0);
            System.Action argAction = JSDataExchangeMgr.GetJSArg(() => {
                if (JSApi.isFunctionS(0)) {
                 return PopupManager_addPopup_GetDelegate_member8_arg1(JSApi.getFunctionS(0));
                }
                else {
                    return (System.Action)JSMgr.datax.getObject(0);
                }
            });
            bool flag = SlotFramework.PopupManager.addPopup(argObject, argAction);
            JSApi.setBooleanS(0, flag);
        }
        return true;
    }

    /// <summary>
    /// Static close calls need exactly one GameObject and return PopupManager's float result as a
    /// single.
    /// </summary>
    private static bool PopupManager_closeInGamePopup__GameObject(JSVCall vc, int argc) {
        int num = argc;
        if (num == 1) {
            UnityEngine.GameObject argObject = (UnityEngine.GameObject) JSMgr.datax.getObject(0);
            float num2 = SlotFramework.PopupManager.closeInGamePopup(argObject);
            JSApi.setSingle(0, num2);
        }
        return true;
    }

    private static bool PopupManager_closePopup__GameObject(JSVCall vc, int argc) {
        int num = argc;
        if (num == 1) {
            UnityEngine.GameObject argObject = (UnityEngine.GameObject) JSMgr.datax.getObject(0);
            float num2 = SlotFramework.PopupManager.closePopup(argObject);
            JSApi.setSingle(0, num2);
        }
        return true;
    }

    /// <summary>
    /// getPMTransform returns a Transform, so it is written through JSMgr.datax.setObject.
    /// </summary>
    private static bool PopupManager_getPMTransform(JSVCall vc, int argc) {
        int num = argc;
        if (num == 0) {
            UnityEngine.Transform pMTransform = SlotFramework.PopupManager.getPMTransform();
            JSMgr.datax.setObject(0, pMTransform);
        }
        return true;
    }

    /// <summary>
    /// Reads one int argument and returns the int result of getSortingLayerForGNB at slot 0.
    /// </summary>
    private static bool PopupManager_getSortingLayerForGNB__Int32(JSVCall vc, int argc) {
        int num = argc;
        if (num == 1) {
            int argInt = JSApi.getInt32(0);
            int sortingLayerForGNB = SlotFramework.PopupManager.getSortingLayerForGNB(argInt);
            JSApi.setInt32(0, sortingLayerForGNB);
        }
        return true;
    }


    /// <summary>
    /// Wrapper for hookTouchAnywhere's only parameter, with the same null, zero-id and cache rules
    /// as the helpers above.
    /// </summary>
    public static System.Action PopupManager_hookTouchAnywhere_GetDelegate_member13_arg0(CSRepresentedObject objFunction) {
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

    private static bool PopupManager_hookTouchAnywhere__Action(JSVCall vc, int argc) {
        int num = argc;
        if (num == 1) {
            System.Action argAction = JSDataExchangeMgr.GetJSArg(() => {
                if (JSApi.isFunctionS(0)) {
                 return PopupManager_hookTouchAnywhere_GetDelegate_member13_arg0(JSApi.getFunctionS(0));
                }
                else {
                    return (System.Action)JSMgr.datax.getObject(0);
                }
            });
            // A repeated script function resolves to its registered delegate, so the Action passed
            // here is the same instance that a later unhookTouchAnywhere call with that function
            // will pass on.
            SlotFramework.PopupManager.hookTouchAnywhere(argAction);
        }
        return true;
    }

    private static bool PopupManager_onEscapeKey(JSVCall vc, int argc) {
        int num = argc;
        if (num == 0) {
            bool flag = SlotFramework.PopupManager.onEscapeKey();
            JSApi.setBooleanS(0, flag);
        }
        return true;
    }

    public static System.Action PopupManager_unhookTouchAnywhere_GetDelegate_member15_arg0(CSRepresentedObject objFunction) {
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
    /// unhookTouchAnywhere converts its argument through its own helper, but that helper looks up
    /// the shared table, so it returns the delegate created when the same function was hooked.
    /// </summary>
    private static bool PopupManager_unhookTouchAnywhere__Action(JSVCall vc, int argc) {
        int num = argc;
        if (num == 1) {
            System.Action argAction = JSDataExchangeMgr.GetJSArg(() => {
                if (JSApi.isFunctionS(0)) {
                 return PopupManager_unhookTouchAnywhere_GetDelegate_member15_arg0(JSApi.getFunctionS(0));
                }
                else {
                    return (System.Action)JSMgr.datax.getObject(0);
                }
            });
            SlotFramework.PopupManager.unhookTouchAnywhere(argAction);
        }
        return true;
    }

    /// <summary>
    /// Builds the binding table: the field and property arrays hold the accessors above, the only
    /// constructor is registered as ".ctor", and each method entry pairs a callback with its
    /// script-visible name, which keeps instance and static members with similar names apart.
    /// </summary>
    public static void __Register()
    {
        JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
        ci.type = typeof(SlotFramework.PopupManager);
        ci.fields = new JSMgr.CSCallbackField[]{PopupManager_s_bReleaseResource, PopupManager_m_aniConPopUp};
        ci.properties = new JSMgr.CSCallbackProperty[]{PopupManager_inGamePopupCount, PopupManager_popupCount};
        ci.constructors = new JSMgr.MethodCallBackInfo[] { new JSMgr.MethodCallBackInfo(PopupManager_PopupManager, ".ctor") };
        ci.methods = new JSMgr.MethodCallBackInfo[]{new JSMgr.MethodCallBackInfo(PopupManager__addPopup__GameObject__Action, "_addPopup"), new JSMgr.MethodCallBackInfo(PopupManager__closePopup__GameObject, "_closePopup"), new JSMgr.MethodCallBackInfo(PopupManager__onEscapeKey, "_onEscapeKey"), new JSMgr.MethodCallBackInfo(PopupManager_getHighestSortingLayer, "getHighestSortingLayer"), new JSMgr.MethodCallBackInfo(PopupManager_getNextSortingLayer, "getNextSortingLayer"), new JSMgr.MethodCallBackInfo(PopupManager_getPopupCount, "getPopupCount"), new JSMgr.MethodCallBackInfo(PopupManager_ReleaseResource, "ReleaseResource"), new JSMgr.MethodCallBackInfo(PopupManager_addInGamePopup__GameObject__Action, "addInGamePopup"), new JSMgr.MethodCallBackInfo(PopupManager_addPopup__GameObject__Action, "addPopup"), new JSMgr.MethodCallBackInfo(PopupManager_closeInGamePopup__GameObject, "closeInGamePopup"), new JSMgr.MethodCallBackInfo(PopupManager_closePopup__GameObject, "closePopup"), new JSMgr.MethodCallBackInfo(PopupManager_getPMTransform, "getPMTransform"), new JSMgr.MethodCallBackInfo(PopupManager_getSortingLayerForGNB__Int32, "getSortingLayerForGNB"), new JSMgr.MethodCallBackInfo(PopupManager_hookTouchAnywhere__Action, "hookTouchAnywhere"), new JSMgr.MethodCallBackInfo(PopupManager_onEscapeKey, "onEscapeKey"), new JSMgr.MethodCallBackInfo(PopupManager_unhookTouchAnywhere__Action, "unhookTouchAnywhere")};
        // Adding the table to JSMgr.allCallbackInfo is the only place the private callbacks above
        // are referenced, so without this step none of them is reachable.
        JSMgr.allCallbackInfo.Add(ci);
    }
}
