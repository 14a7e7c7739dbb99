/*
 * Exposes AssetBundles.AssetBundleLoadOperationPack to the JavaScript runtime through JSMgr
 * callbacks. __Register packs three property getters, two constructors and seven methods into one
 * CallbackInfo and adds it to JSMgr.allCallbackInfo. Each callback reads its arguments through
 * JSApi or JSMgr.datax, casts vc.csObj to the pack, and writes any result to the return slot.
 * Script functions passed where an Action<AssetBundleLoadOperation> is expected are wrapped by the
 * two GetDelegate helpers, which tie one C# delegate to each JS function id. The constructors bind
 * the new C# object to the calling JS object with addJSCSRel.
 */
using System;
using System.Reflection;

public class AssetBundles_AssetBundleLoadOperationPack_G
{
    /// <summary>
    /// Turns a JS function into an Action&lt;AssetBundleLoadOperation&gt; for the constructor's
    /// callback argument.
    /// </summary>
    public static System.Action<global::AssetBundles.AssetBundleLoadOperation> AssetBundleLoadOperationPack__ctor_GetDelegate_member1_arg0(CSRepresentedObject objFunction)
    {
        // A null wrapper or an id of 0 yields a null delegate, so the pack gets no callback.
        if (objFunction == null || objFunction.jsObjID == 0) return null;
        // Reuses the delegate recorded for this id by an earlier call, so one JS function keeps
        // mapping to the same C# delegate.
        var __Delegate = JSMgr.getJSFunCSDelegateRel<System.Action<global::AssetBundles.AssetBundleLoadOperation>>(objFunction.jsObjID);
        if (__Delegate != null) return __Delegate;
        // The lambda captures objFunction and passes the operation it receives to the JS function
        // with that id.
        __Delegate = (obj) =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, obj);
        };
        // Records the new delegate so later lookups with the same id return it instead of building
        // another.
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, __Delegate);
        return __Delegate;
    }

    /// <summary>
    /// Same wrapping and reuse as the constructor helper, used for the setOnCompleteOperation
    /// argument.
    /// </summary>
    public static System.Action<global::AssetBundles.AssetBundleLoadOperation> AssetBundleLoadOperationPack_setOnCompleteOperation_GetDelegate_member5_arg0(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0) return null;
        var __Delegate = JSMgr.getJSFunCSDelegateRel<System.Action<global::AssetBundles.AssetBundleLoadOperation>>(objFunction.jsObjID);
        if (__Delegate != null) return __Delegate;
        __Delegate = (obj) =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, obj);
        };
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, __Delegate);
        return __Delegate;
    }

    /// <summary>
    /// Parameterless constructor entry; it only builds an object when no arguments follow the
    /// target JS object.
    /// </summary>
    static JSMgr.CSCallbackMethod AssetBundleLoadOperationPack_AssetBundleLoadOperationPack = (JSVCall vc, int argc) =>
    {
        // The first argument is the JS object being constructed; its id is what the new C# object
        // is bound to.
        int jsObjID = JSApi.getObject((int)JSApi.GetType.Arg);
        JSApi.attachFinalizerObject(jsObjID);
        // Drops that target from the count, so argc now counts real constructor arguments: a call
        // with argc 1 becomes 0 and reaches case 0.
        argc--;
        switch (argc)
        {
            case 0:
                {
                    JSMgr.addJSCSRel(jsObjID, new global::AssetBundles.AssetBundleLoadOperationPack(), false);
                    return true;
                }
            // Any other argument count returns true without creating or binding an object.
            default:
                {
                    return true;
                }
        }
    };

    /// <summary>
    /// One-argument constructor entry: a call with argc 2 becomes 1 after the decrement and builds
    /// the pack with a callback.
    /// </summary>
    static JSMgr.CSCallbackMethod AssetBundleLoadOperationPack_AssetBundleLoadOperationPack1 = (JSVCall vc, int argc) =>
    {
        int jsObjID = JSApi.getObject((int)JSApi.GetType.Arg);
        JSApi.attachFinalizerObject(jsObjID);
        argc--;
        switch (argc)
        {
            case 1:
                {
                    System.Action<global::AssetBundles.AssetBundleLoadOperation> a1 = JSDataExchangeMgr.GetJSArg(() =>
                    {
                        // A JS function is wrapped through the helper; anything else is fetched as
                        // a C# object and cast to the Action type.
                        return JSApi.isFunctionS((int)JSApi.GetType.Arg) ? AssetBundleLoadOperationPack__ctor_GetDelegate_member1_arg0(JSApi.getFunctionS((int)JSApi.GetType.Arg)) : (System.Action<global::AssetBundles.AssetBundleLoadOperation>)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                    });
                    JSMgr.addJSCSRel(jsObjID, new global::AssetBundles.AssetBundleLoadOperationPack(a1), false);
                    return true;
                }
            default:
                {
                    return true;
                }
        }
    };

    /// <summary>
    /// Read-only property getters: they never check vc.bGet and always write the current value to
    /// the return slot.
    /// </summary>
    static JSMgr.CSCallbackProperty AssetBundleLoadOperationPack_assetBundleRequest = (JSVCall vc) =>
    {
        global::AssetBundles.AssetBundleLoadOperationPack co = (global::AssetBundles.AssetBundleLoadOperationPack)vc.csObj;
        UnityEngine.AssetBundleRequest result = (UnityEngine.AssetBundleRequest)(co.assetBundleRequest);
        JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
    };

    static JSMgr.CSCallbackProperty AssetBundleLoadOperationPack_error = (JSVCall vc) =>
    {
        global::AssetBundles.AssetBundleLoadOperationPack co = (global::AssetBundles.AssetBundleLoadOperationPack)vc.csObj;
        System.String result = (System.String)(co.error);
        // The error string goes back through setStringS.
        JSApi.setStringS((int)JSApi.SetType.Rval, (System.String)(result));
    };

    static JSMgr.CSCallbackProperty AssetBundleLoadOperationPack_progress = (JSVCall vc) =>
    {
        global::AssetBundles.AssetBundleLoadOperationPack co = (global::AssetBundles.AssetBundleLoadOperationPack)vc.csObj;
        System.Single result = (System.Single)(co.progress);
        JSApi.setSingle((int)JSApi.SetType.Rval, (System.Single)(result));
    };

    static JSMgr.CSCallbackMethod AssetBundleLoadOperationPack_addOperation__AssetBundleLoadOperation = (JSVCall vc, int argc) =>
    {
        // Unlike the constructors, methods use argc as given, because vc.csObj already holds the
        // target instance.
        switch (argc)
        {
            case 1:
                {
                    global::AssetBundles.AssetBundleLoadOperation a0 = (global::AssetBundles.AssetBundleLoadOperation)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                    ((global::AssetBundles.AssetBundleLoadOperationPack)vc.csObj).addOperation(a0);
                    return true;
                }
            default:
                {
                    return true;
                }
        }
    };

    static JSMgr.CSCallbackMethod AssetBundleLoadOperationPack_clear = (JSVCall vc, int argc) =>
    {
        switch (argc)
        {
            case 0:
                {
                    {
                        ((global::AssetBundles.AssetBundleLoadOperationPack)vc.csObj).clear();
                        return true;
                    }
                }
            default:
                {
                    return true;
                }
        }
    };

    /// <summary>
    /// Describes the generic GetAsset method with type parameter T, which is closed at call time.
    /// </summary>
    public static MethodID methodID2 = new MethodID("GetAsset", "T", TypeFlag.IsT);

    static JSMgr.CSCallbackMethod AssetBundleLoadOperationPack_GetAssetT1 = (JSVCall vc, int argc) =>
    {
        // Builds the closed generic GetAsset for the runtime type of vc.csObj; if that fails, the
        // call returns true with no value set.
        MethodInfo temp = JSDataExchangeMgr.makeGenericMethod(vc.csObj.GetType(), methodID2, 1);
        if (temp == null)
        {
            return true;
        }
        // One argument is taken off before matching, so only a call with argc 1 reaches case 0 and
        // invokes GetAsset with no parameters.
        switch (argc - 1)
        {
            case 0:
                {
                    object[] args = null;
                    // setWhatever is used because the result's type is only known once T is
                    // chosen.
                    JSMgr.datax.setWhatever((int)JSApi.SetType.Rval, temp.Invoke(vc.csObj, args));
                    return true;
                }
            default:
                {
                    return true;
                }
        }
    };

    static JSMgr.CSCallbackMethod AssetBundleLoadOperationPack_IsDone = (JSVCall vc, int argc) =>
    {
        switch (argc)
        {
            case 0:
                {
                    {
                        // Returns the pack's IsDone result to script as a boolean.
                        JSApi.setBooleanS((int)JSApi.SetType.Rval, (bool)((global::AssetBundles.AssetBundleLoadOperationPack)vc.csObj).IsDone());
                        return true;
                    }
                }
            default:
                {
                    return true;
                }
        }
    };

    static JSMgr.CSCallbackMethod AssetBundleLoadOperationPack_removeOperation__AssetBundleLoadOperation = (JSVCall vc, int argc) =>
    {
        switch (argc)
        {
            case 1:
                {
                    global::AssetBundles.AssetBundleLoadOperation a0 = (global::AssetBundles.AssetBundleLoadOperation)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                    ((global::AssetBundles.AssetBundleLoadOperationPack)vc.csObj).removeOperation(a0);
                    return true;
                }
            default:
                {
                    return true;
                }
        }
    };

    static JSMgr.CSCallbackMethod AssetBundleLoadOperationPack_setOnCompleteOperation__ActionT1_AssetBundleLoadOperation = (JSVCall vc, int argc) =>
    {
        switch (argc)
        {
            case 1:
                {
                    // Accepts either a JS function, wrapped by the setOnCompleteOperation helper,
                    // or an existing C# Action.
                    System.Action<global::AssetBundles.AssetBundleLoadOperation> a0 = JSDataExchangeMgr.GetJSArg(() =>
                    {
                        return JSApi.isFunctionS((int)JSApi.GetType.Arg) ? AssetBundleLoadOperationPack_setOnCompleteOperation_GetDelegate_member5_arg0(JSApi.getFunctionS((int)JSApi.GetType.Arg)) : (System.Action<global::AssetBundles.AssetBundleLoadOperation>)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                    });
                    ((global::AssetBundles.AssetBundleLoadOperationPack)vc.csObj).setOnCompleteOperation(a0);
                    return true;
                }
            default:
                {
                    return true;
                }
        }
    };

    static JSMgr.CSCallbackMethod AssetBundleLoadOperationPack_Update = (JSVCall vc, int argc) =>
    {
        switch (argc)
        {
            case 0:
                {
                    {
                        // Update's boolean result is passed back to script.
                        JSApi.setBooleanS((int)JSApi.SetType.Rval, (bool)((global::AssetBundles.AssetBundleLoadOperationPack)vc.csObj).Update());
                        return true;
                    }
                }
            default:
                {
                    return true;
                }
        }
    };

    /// <summary>
    /// Must run before script can reach the pack, since the callbacks only become reachable once
    /// this CallbackInfo is in allCallbackInfo.
    /// </summary>
    public static void __Register()
    {
        var callInfo = new JSMgr.CallbackInfo();
        callInfo.type = typeof(global::AssetBundles.AssetBundleLoadOperationPack);
        callInfo.fields = new JSMgr.CSCallbackField[]{};
        callInfo.properties = new JSMgr.CSCallbackProperty[]{AssetBundleLoadOperationPack_assetBundleRequest, AssetBundleLoadOperationPack_error, AssetBundleLoadOperationPack_progress};
        // Both constructor entries share the name .ctor; the first acts only with zero arguments
        // after the target, the second only with one.
        callInfo.constructors = new JSMgr.MethodCallBackInfo[]{new JSMgr.MethodCallBackInfo(AssetBundleLoadOperationPack_AssetBundleLoadOperationPack, ".ctor"), new JSMgr.MethodCallBackInfo(AssetBundleLoadOperationPack_AssetBundleLoadOperationPack1, ".ctor")};
        callInfo.methods = new JSMgr.MethodCallBackInfo[]{new JSMgr.MethodCallBackInfo(AssetBundleLoadOperationPack_addOperation__AssetBundleLoadOperation, "addOperation"), new JSMgr.MethodCallBackInfo(AssetBundleLoadOperationPack_clear, "clear"), new JSMgr.MethodCallBackInfo(AssetBundleLoadOperationPack_GetAssetT1, "GetAsset"), new JSMgr.MethodCallBackInfo(AssetBundleLoadOperationPack_IsDone, "IsDone"), new JSMgr.MethodCallBackInfo(AssetBundleLoadOperationPack_removeOperation__AssetBundleLoadOperation, "removeOperation"), new JSMgr.MethodCallBackInfo(AssetBundleLoadOperationPack_setOnCompleteOperation__ActionT1_AssetBundleLoadOperation, "setOnCompleteOperation"), new JSMgr.MethodCallBackInfo(AssetBundleLoadOperationPack_Update, "Update")};
        JSMgr.allCallbackInfo.Add((JSMgr.CallbackInfo)callInfo);
    }
}
