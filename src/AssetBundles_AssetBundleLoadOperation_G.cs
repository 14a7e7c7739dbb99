/*
 * Exposes AssetBundles.AssetBundleLoadOperation to JavaScript through JSMgr callbacks. It
 * registers three properties (completeOperation read/write, Current and progress read-only) and
 * four methods (IsDone, MoveNext, Reset, Update). Each callback casts vc.csObj to the operation
 * and returns results through JSApi. No constructors are registered, so script works only with
 * instances created on the C# side.
 */
using System;

public class AssetBundles_AssetBundleLoadOperation_G
{
    /// <summary>
    /// The only writable property: vc.bGet selects between returning the flag and assigning the
    /// boolean argument to it.
    /// </summary>
    static JSMgr.CSCallbackProperty AssetBundleLoadOperation_completeOperation = (JSVCall vc) =>
    {
        if (vc.bGet)
        {
            global::AssetBundles.AssetBundleLoadOperation co = (global::AssetBundles.AssetBundleLoadOperation)vc.csObj;
            System.Boolean result = co.completeOperation;
            JSApi.setBooleanS((int)JSApi.SetType.Rval, (bool)(result));
        }
        else
        {
            // In the setter branch, the new value arrives as the call's argument.
            System.Boolean v = (System.Boolean)JSApi.getBooleanS((int)JSApi.GetType.Arg);
            global::AssetBundles.AssetBundleLoadOperation co = (global::AssetBundles.AssetBundleLoadOperation)vc.csObj;
            co.completeOperation = v;
        }
    };

    /// <summary>
    /// Current is typed object, so setWhatever chooses how to pass the value to script from its
    /// runtime type.
    /// </summary>
    static JSMgr.CSCallbackProperty AssetBundleLoadOperation_Current = (JSVCall vc) =>
    {
        global::AssetBundles.AssetBundleLoadOperation co = (global::AssetBundles.AssetBundleLoadOperation)vc.csObj;
        System.Object result = (System.Object)(co.Current);
        JSMgr.datax.setWhatever((int)JSApi.SetType.Rval, result);
    };

    static JSMgr.CSCallbackProperty AssetBundleLoadOperation_progress = (JSVCall vc) =>
    {
        global::AssetBundles.AssetBundleLoadOperation co = (global::AssetBundles.AssetBundleLoadOperation)vc.csObj;
        System.Single result = (System.Single)(co.progress);
        JSApi.setSingle((int)JSApi.SetType.Rval, (System.Single)(result));
    };

    static JSMgr.CSCallbackMethod AssetBundleLoadOperation_IsDone = (JSVCall vc, int argc) =>
    {
        // Methods take no arguments; any other count returns true without calling the operation.
        switch (argc)
        {
            case 0:
                {
                    {
                        JSApi.setBooleanS((int)JSApi.SetType.Rval, (bool)((global::AssetBundles.AssetBundleLoadOperation)vc.csObj).IsDone());
                        return true;
                    }
                }
            default:
                {
                    return true;
                }
        }
    };

    static JSMgr.CSCallbackMethod AssetBundleLoadOperation_MoveNext = (JSVCall vc, int argc) =>
    {
        switch (argc)
        {
            case 0:
                {
                    {
                        // Forwards the enumerator-style MoveNext and returns its boolean result.
                        JSApi.setBooleanS((int)JSApi.SetType.Rval, (bool)((global::AssetBundles.AssetBundleLoadOperation)vc.csObj).MoveNext());
                        return true;
                    }
                }
            default:
                {
                    return true;
                }
        }
    };

    static JSMgr.CSCallbackMethod AssetBundleLoadOperation_Reset = (JSVCall vc, int argc) =>
    {
        switch (argc)
        {
            case 0:
                {
                    {
                        ((global::AssetBundles.AssetBundleLoadOperation)vc.csObj).Reset();
                        return true;
                    }
                }
            default:
                {
                    return true;
                }
        }
    };

    static JSMgr.CSCallbackMethod AssetBundleLoadOperation_Update = (JSVCall vc, int argc) =>
    {
        switch (argc)
        {
            case 0:
                {
                    {
                        JSApi.setBooleanS((int)JSApi.SetType.Rval, (bool)((global::AssetBundles.AssetBundleLoadOperation)vc.csObj).Update());
                        return true;
                    }
                }
            default:
                {
                    return true;
                }
        }
    };

    public static void __Register()
    {
        var callInfo = new JSMgr.CallbackInfo();
        callInfo.type = typeof(global::AssetBundles.AssetBundleLoadOperation);
        callInfo.fields = new JSMgr.CSCallbackField[]{};
        callInfo.properties = new JSMgr.CSCallbackProperty[]{AssetBundleLoadOperation_completeOperation, AssetBundleLoadOperation_Current, AssetBundleLoadOperation_progress};
        // An empty constructor list leaves script unable to construct this type directly.
        callInfo.constructors = new JSMgr.MethodCallBackInfo[]{};
        callInfo.methods = new JSMgr.MethodCallBackInfo[]{new JSMgr.MethodCallBackInfo(AssetBundleLoadOperation_IsDone, "IsDone"), new JSMgr.MethodCallBackInfo(AssetBundleLoadOperation_MoveNext, "MoveNext"), new JSMgr.MethodCallBackInfo(AssetBundleLoadOperation_Reset, "Reset"), new JSMgr.MethodCallBackInfo(AssetBundleLoadOperation_Update, "Update")};
        JSMgr.allCallbackInfo.Add((JSMgr.CallbackInfo)callInfo);
    }
}
