/// <summary>
/// Binds UIExtention.UIFadeOut for script calls: a duration get/set field, the instance methods
/// fadeOut and reset, and the static reset and start helpers that take a GameObject, all registered
/// by __Register. reset is registered twice under one name. The two callbacks differ only in
/// argument count: zero arguments act on vc.csObj, and one argument calls the static overload.
/// </summary>
public class UIExtention_UIFadeOut_G
{
    static JSMgr.CSCallbackField s_UIFadeOut_duration;

    static JSMgr.CSCallbackMethod s_UIFadeOut_UIFadeOut;
    static JSMgr.CSCallbackMethod s_UIFadeOut_fadeOut;
    static JSMgr.CSCallbackMethod s_UIFadeOut_reset;
    static JSMgr.CSCallbackMethod s_UIFadeOut_reset__GameObject;
    static JSMgr.CSCallbackMethod s_UIFadeOut_start__GameObject__Single;

    public UIExtention_UIFadeOut_G()
    {
    }

    private static bool UIFadeOut_UIFadeOut(JSVCall vc, int argc)
    {
        int id = JSApi.getObject((int)JSApi.GetType.Arg);
        JSApi.attachFinalizerObject(id);
        // argc counts the JS object itself, so only a constructor call with no other arguments
        // creates the fade-out object.
        argc--;
        {
            int argc1 = argc;
            switch (argc1)
            {
                case 0:
                {
                    JSMgr.addJSCSRel(id, new UIExtention.UIFadeOut(), false);
                    break;
                }
            }
        }
        return true;
    }

    private static void UIFadeOut_duration(JSVCall vc)
    {
        // A get returns duration as a float; a set reads a float argument and stores it on
        // vc.csObj.
        if (vc.bGet)
        {
            UIExtention.UIFadeOut obj = (UIExtention.UIFadeOut)vc.csObj;
            float ret = obj.duration;
            JSApi.setSingle((int)JSApi.SetType.Rval, (float)ret);
        }
        else
        {
            float argduration;
            argduration = (float)JSApi.getSingle((int)JSApi.GetType.Arg);
            UIExtention.UIFadeOut obj = (UIExtention.UIFadeOut)vc.csObj;
            obj.duration = argduration;
        }
    }

    private static bool UIFadeOut_fadeOut(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 0:
            {
                ((UIExtention.UIFadeOut)vc.csObj).fadeOut();
                break;
            }
        }
        return true;
    }

    private static bool UIFadeOut_reset(JSVCall vc, int argc)
    {
        // Handles reset only with no arguments, calling the instance method. With one argument
        // this callback does nothing, since that case is covered by UIFadeOut_reset__GameObject.
        switch (argc)
        {
            case 0:
            {
                ((UIExtention.UIFadeOut)vc.csObj).reset();
                break;
            }
        }
        return true;
    }

    private static bool UIFadeOut_reset__GameObject(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
            {
                UnityEngine.GameObject a1 = (UnityEngine.GameObject)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                // This is the static overload: its target is the passed GameObject, not vc.csObj.
                UIExtention.UIFadeOut.reset(a1);
                break;
            }
        }
        return true;
    }

    private static bool UIFadeOut_start__GameObject__Single(JSVCall vc, int argc)
    {
        switch (argc)
        {
            // Needs exactly two arguments, the GameObject first and then the float, read in that
            // order.
            case 2:
            {
                UnityEngine.GameObject a1 = (UnityEngine.GameObject)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                float a2;
                a2 = (float)JSApi.getSingle((int)JSApi.GetType.Arg);
                UIExtention.UIFadeOut.start(a1, a2);
                break;
            }
        }
        return true;
    }

    public static void __Register()
    {
        JSMgr.CallbackInfo tmpci = new JSMgr.CallbackInfo();
        tmpci.type = typeof(UIExtention.UIFadeOut);
        tmpci.fields = new JSMgr.CSCallbackField[]
        {
            UIFadeOut_duration
        }
        ;
        tmpci.properties = new JSMgr.CSCallbackProperty[0];
        tmpci.constructors = new JSMgr.MethodCallBackInfo[] { new JSMgr.MethodCallBackInfo(UIFadeOut_UIFadeOut, ".ctor") };
        // Both reset callbacks share the name "reset", and each acts only on its own argument
        // count.
        tmpci.methods = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(UIFadeOut_fadeOut, "fadeOut"),
            new JSMgr.MethodCallBackInfo(UIFadeOut_reset, "reset"),
            new JSMgr.MethodCallBackInfo(UIFadeOut_reset__GameObject, "reset"),
            new JSMgr.MethodCallBackInfo(UIFadeOut_start__GameObject__Single, "start")
        }
        ;
        JSMgr.allCallbackInfo.Add(tmpci);
    }
}
