/// <summary>
/// Binds UIExtention.CoinBuyItemButton for script calls: a constructor callback, two pointer-event
/// forwarders and a callback setter, all registered by __Register into JSMgr.allCallbackInfo.
/// Method callbacks act on vc.csObj, the C# object already linked to the JS receiver.
/// setStateChangeCallback turns a JS function into a cached System.Action&lt;bool&gt; through
/// CoinBuyItemButton_setStateChangeCallback_GetDelegate_member2_arg0, so invoking that action from
/// C# runs the JS function.
/// </summary>
public class UIExtention_CoinBuyItemButton_G
{
    static JSDataExchangeMgr.DGetV<System.Action<bool>> s_CoinBuyItemButton_setStateChangeCallback_GetDelegate_member2_arg0;

    static JSMgr.CSCallbackMethod s_CoinBuyItemButton_CoinBuyItemButton;
    static JSMgr.CSCallbackMethod s_CoinBuyItemButton_OnPointerDown__PointerEventData;
    static JSMgr.CSCallbackMethod s_CoinBuyItemButton_OnPointerUp__PointerEventData;
    static JSMgr.CSCallbackMethod s_CoinBuyItemButton_setStateChangeCallback__ActionT1_Boolean;

    public UIExtention_CoinBuyItemButton_G()
    {
    }

    private static bool CoinBuyItemButton_CoinBuyItemButton(JSVCall vc, int argc)
    {
        int id = JSApi.getObject((int)JSApi.GetType.Arg);
        JSApi.attachFinalizerObject(id);
        // argc counts the JS object too. A plain new arrives as 1, drops to 0 and creates the
        // button. A new with one argument drops to 1, matches no case and links nothing, yet still
        // returns true.
        argc--;
        {
            int argc1 = argc;
            switch (argc1)
            {
                case 0:
                {
                    JSMgr.addJSCSRel(id, new UIExtention.CoinBuyItemButton(), false);
                    break;
                }
            }
        }
        return true;
    }

    private static bool CoinBuyItemButton_OnPointerDown__PointerEventData(JSVCall vc, int argc)
    {
        // Only a one-argument call forwards to OnPointerDown; any other count does nothing and
        // still reports success.
        switch (argc)
        {
            case 1:
            {
                UnityEngine.EventSystems.PointerEventData a1 = (UnityEngine.EventSystems.PointerEventData)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                ((UIExtention.CoinBuyItemButton)vc.csObj).OnPointerDown(a1);
                break;
            }
        }
        return true;
    }

    private static bool CoinBuyItemButton_OnPointerUp__PointerEventData(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
            {
                UnityEngine.EventSystems.PointerEventData a1 = (UnityEngine.EventSystems.PointerEventData)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                ((UIExtention.CoinBuyItemButton)vc.csObj).OnPointerUp(a1);
                break;
            }
        }
        return true;
    }

    // Get the delegate action from JS
    public static System.Action<bool> CoinBuyItemButton_setStateChangeCallback_GetDelegate_member2_arg0(CSRepresentedObject objFunction)
    {
        // A null object or an id of 0 gives a null action, which setStateChangeCallback then
        // passes on as the callback.
        if (objFunction == null || objFunction.jsObjID == 0)
            return null;
        // Reuses the action already made for this JS function id, so repeated calls with the same
        // function hand the button the same delegate instance.
        System.Action<bool> ret = JSMgr.getJSFunCSDelegateRel<System.Action<bool>>(objFunction.jsObjID);
        if (ret != null)
            return ret;
        ret = delegate(bool obj)
            {
                // Calls the stored JS function by its id, passing the bool this action receives.
                JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, obj);
            }
        ;
        // Stores the new action under the id so the lookup above finds it next time.
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, ret);
        return ret;
    }

    private static bool CoinBuyItemButton_setStateChangeCallback__ActionT1_Boolean(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
            {
                System.Action<bool> a1 = JSDataExchangeMgr.GetJSArg<System.Action<bool>>(() =>
                    {
                        // A JS function is wrapped. Any other argument is read as a C# object
                        // holding a System.Action<bool>; a null gives null, and any other type
                        // makes the cast throw.
                        if (JSApi.isFunctionS((int)JSApi.GetType.Arg))
                            return CoinBuyItemButton_setStateChangeCallback_GetDelegate_member2_arg0(JSApi.getFunctionS((int)JSApi.GetType.Arg));
                        else
                            return (System.Action<bool>)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                    }
                );
                ((UIExtention.CoinBuyItemButton)vc.csObj).setStateChangeCallback(a1);
                break;
            }
        }
        return true;
    }

    public static void __Register()
    {
        JSMgr.CallbackInfo tmpci = new JSMgr.CallbackInfo();
        tmpci.type = typeof(UIExtention.CoinBuyItemButton);
        tmpci.fields = new JSMgr.CSCallbackField[0];
        tmpci.properties = new JSMgr.CSCallbackProperty[0];
        tmpci.constructors = new JSMgr.MethodCallBackInfo[] { new JSMgr.MethodCallBackInfo(CoinBuyItemButton_CoinBuyItemButton, ".ctor") };
        tmpci.methods = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(CoinBuyItemButton_OnPointerDown__PointerEventData, "OnPointerDown"),
            new JSMgr.MethodCallBackInfo(CoinBuyItemButton_OnPointerUp__PointerEventData, "OnPointerUp"),
            new JSMgr.MethodCallBackInfo(CoinBuyItemButton_setStateChangeCallback__ActionT1_Boolean, "setStateChangeCallback")
        }
        ;
        // Registers the constructor under ".ctor" and the three methods under their C# names.
        JSMgr.allCallbackInfo.Add(tmpci);
    }
}
