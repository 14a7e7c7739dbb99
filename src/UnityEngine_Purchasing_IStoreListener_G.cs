/*
 * Exposes the IStoreListener interface to a JavaScript bridge. Each private static handler casts
 * vc.csObj to IStoreListener, reads its arguments through JSMgr.datax or JSApi in parameter order,
 * calls the matching interface method, and writes any return value through JSApi. __Register
 * bundles the four handlers with their script-visible names into one JSMgr.CallbackInfo and
 * appends it to JSMgr.allCallbackInfo. Because the handlers are private, that registered entry is
 * the only way they are reached.
 */
using UnityEngine.Purchasing;

public class UnityEngine_Purchasing_IStoreListener_G
{

    static JSMgr.CSCallbackMethod onInitializedMethod;
    static JSMgr.CSCallbackMethod onInitializeFailedMethod;
    static JSMgr.CSCallbackMethod onPurchaseFailedMethod;
    static JSMgr.CSCallbackMethod processPurchaseMethod;


    /// <summary>
    /// The handler acts only when exactly two arguments arrive; any other count skips the call but
    /// still returns true. The controller must be read before the extension provider, because both
    /// reads use the same Arg source in sequence.
    /// </summary>
    static bool IStoreListener_OnInitialized__IStoreController__IExtensionProvider(JSVCall vc, int argc)
    {
        int count = argc;

        if (count == 2)
        {
            IStoreController arg0 = (IStoreController)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
            IExtensionProvider arg1 = (IExtensionProvider)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
            ((IStoreListener)vc.csObj).OnInitialized(arg0, arg1);
        }
        return true;
    }

    /// <summary>
    /// The reason arrives as an integer through JSApi.getEnum and is cast to
    /// InitializationFailureReason. With any count other than one, OnInitializeFailed is not
    /// called.
    /// </summary>
    static bool IStoreListener_OnInitializeFailed__InitializationFailureReason(JSVCall vc, int argc)
    {
        int count = argc;

        if (count == 1)
        {
            InitializationFailureReason arg0 = (InitializationFailureReason)JSApi.getEnum((int)JSApi.GetType.Arg);
            ((IStoreListener)vc.csObj).OnInitializeFailed(arg0);
        }
        return true;
    }

    static bool IStoreListener_OnPurchaseFailed__Product__PurchaseFailureReason(JSVCall vc, int argc)
    {
        int count = argc;

        if (count == 2)
        {
            // The Product object is read before the enum reason, matching the parameter order of
            // OnPurchaseFailed.
            Product arg0 = (Product)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
            PurchaseFailureReason arg1 = (PurchaseFailureReason)JSApi.getEnum((int)JSApi.GetType.Arg);
            ((IStoreListener)vc.csObj).OnPurchaseFailed(arg0, arg1);
        }
        return true;
    }

    static bool IStoreListener_ProcessPurchase__PurchaseEventArgs(JSVCall vc, int argc)
    {
        int count = argc;

        if (count == 1)
        {
            PurchaseEventArgs arg0 = (PurchaseEventArgs)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
            // The PurchaseProcessingResult is cast to int and written as the enum return value.
            // This is the only handler here that sets a result.
            JSApi.setEnum((int)JSApi.SetType.Rval, (int)((IStoreListener)vc.csObj).ProcessPurchase(arg0));
        }
        return true;
    }

    public static void __Register()
    {
        JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
        ci.type = typeof(IStoreListener);
        // Fields, properties and constructors are left as empty arrays, so only the four listed
        // methods are registered for this interface.
        ci.fields = new JSMgr.CSCallbackField[0];
        ci.properties = new JSMgr.CSCallbackProperty[0];
        ci.constructors = new JSMgr.MethodCallBackInfo[0];
        ci.methods = new JSMgr.MethodCallBackInfo[] {
            new JSMgr.MethodCallBackInfo(IStoreListener_OnInitialized__IStoreController__IExtensionProvider, "OnInitialized"),
            new JSMgr.MethodCallBackInfo(IStoreListener_OnInitializeFailed__InitializationFailureReason, "OnInitializeFailed"),
            new JSMgr.MethodCallBackInfo(IStoreListener_OnPurchaseFailed__Product__PurchaseFailureReason, "OnPurchaseFailed"),
            new JSMgr.MethodCallBackInfo(IStoreListener_ProcessPurchase__PurchaseEventArgs, "ProcessPurchase"),
        };
        JSMgr.allCallbackInfo.Add(ci);
    }
}
