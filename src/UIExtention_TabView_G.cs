/// <summary>
/// Binds UIExtention.TabView for script calls: a constructor, SetTab taking an int, and
/// setTabCallback taking an action, all registered by __Register. A JS function passed to
/// setTabCallback is turned into a System.Action&lt;int&gt; by
/// TabView_setTabCallback_GetDelegate_member1_arg0. That action calls back into JS and is cached
/// per JS function id, so passing the same function again reuses the delegate made the first time.
/// </summary>
public class UIExtention_TabView_G
{
    static JSDataExchangeMgr.DGetV<System.Action<int>> s_TabView_setTabCallback_GetDelegate_member1_arg0;

    static JSMgr.CSCallbackMethod s_TabView_TabView;
    static JSMgr.CSCallbackMethod s_TabView_SetTab__Int32;
    static JSMgr.CSCallbackMethod s_TabView_setTabCallback__ActionT1_Int32;

    public UIExtention_TabView_G()
    {
    }

    private static bool TabView_TabView(JSVCall vc, int argc)
    {
        int id = JSApi.getObject((int)JSApi.GetType.Arg);
        JSApi.attachFinalizerObject(id);
        // argc includes the JS object, so new with no arguments arrives as 1 and reaches case 0.
        argc--;
        {
            int argc1 = argc;
            switch (argc1)
            {
                case 0:
                {
                    JSMgr.addJSCSRel(id, new UIExtention.TabView(), false);
                    break;
                }
            }
        }
        return true;
    }

    private static bool TabView_SetTab__Int32(JSVCall vc, int argc)
    {
        // Only one argument runs SetTab. For example, SetTab() arrives with argc 0, does nothing
        // and still returns true.
        switch (argc)
        {
            case 1:
            {
                int a1;
                a1 = (int)JSApi.getInt32((int)JSApi.GetType.Arg);
                ((UIExtention.TabView)vc.csObj).SetTab(a1);
                break;
            }
        }
        return true;
    }

    // Get the delegate action from JS
    public static System.Action<int> TabView_setTabCallback_GetDelegate_member1_arg0(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0)
            return null;
        // Looks up an action made earlier for this id before building a new one.
        System.Action<int> ret = JSMgr.getJSFunCSDelegateRel<System.Action<int>>(objFunction.jsObjID);
        if (ret != null)
            return ret;
        ret = delegate(int obj)
            {
                // The int the tab view passes in is forwarded as the JS function's argument.
                JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, obj);
            }
        ;
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, ret);
        return ret;
    }

    private static bool TabView_setTabCallback__ActionT1_Int32(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
            {
                System.Action<int> a1 = JSDataExchangeMgr.GetJSArg<System.Action<int>>(() =>
                    {
                        // A JS function is wrapped. Otherwise the argument must be null or a C#
                        // object holding a System.Action<int>, or the cast throws.
                        if (JSApi.isFunctionS((int)JSApi.GetType.Arg))
                            return TabView_setTabCallback_GetDelegate_member1_arg0(JSApi.getFunctionS((int)JSApi.GetType.Arg));
                        else
                            return (System.Action<int>)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                    }
                );
                ((UIExtention.TabView)vc.csObj).setTabCallback(a1);
                break;
            }
        }
        return true;
    }

    public static void __Register()
    {
        JSMgr.CallbackInfo tmpci = new JSMgr.CallbackInfo();
        tmpci.type = typeof(UIExtention.TabView);
        tmpci.fields = new JSMgr.CSCallbackField[0];
        tmpci.properties = new JSMgr.CSCallbackProperty[0];
        // Only the constructor and the two methods are exposed; the fields and properties arrays
        // are empty.
        tmpci.constructors = new JSMgr.MethodCallBackInfo[] { new JSMgr.MethodCallBackInfo(TabView_TabView, ".ctor") };
        tmpci.methods = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(TabView_SetTab__Int32, "SetTab"),
            new JSMgr.MethodCallBackInfo(TabView_setTabCallback__ActionT1_Int32, "setTabCallback")
        }
        ;
        JSMgr.allCallbackInfo.Add(tmpci);
    }
}
