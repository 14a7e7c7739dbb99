/// <summary>
/// Binds UIExtention.UIFadeIn for script calls: duration and toAlpha as get/set field callbacks,
/// fadeIn on an existing instance, and the static reset, startFrom and startTo helpers, all
/// registered by __Register. Instance callbacks use vc.csObj, the C# object that the constructor
/// callback linked to the JS receiver. The static helpers take their target GameObject as the first
/// argument and need no instance. Each argument read takes the next argument in turn, so the reads
/// must stay in parameter order.
/// </summary>
public class UIExtention_UIFadeIn_G
{
    static JSMgr.CSCallbackField s_UIFadeIn_duration;
    static JSMgr.CSCallbackField s_UIFadeIn_toAlpha;

    static JSMgr.CSCallbackMethod s_UIFadeIn_UIFadeIn;
    static JSMgr.CSCallbackMethod s_UIFadeIn_fadeIn;
    static JSMgr.CSCallbackMethod s_UIFadeIn_reset__GameObject;
    static JSMgr.CSCallbackMethod s_UIFadeIn_startFrom__GameObject__Single__Single__Single;
    static JSMgr.CSCallbackMethod s_UIFadeIn_startTo__GameObject__Single__Single;

    public UIExtention_UIFadeIn_G()
    {
    }

    private static bool UIFadeIn_UIFadeIn(JSVCall vc, int argc)
    {
        int id = JSApi.getObject((int)JSApi.GetType.Arg);
        JSApi.attachFinalizerObject(id);
        // argc counts the JS object, so new UIFadeIn() arrives as 1, becomes 0 and links a new
        // UIFadeIn.
        argc--;
        {
            int argc1 = argc;
            switch (argc1)
            {
                case 0:
                {
                    JSMgr.addJSCSRel(id, new UIExtention.UIFadeIn(), false);
                    break;
                }
            }
        }
        return true;
    }

    private static void UIFadeIn_duration(JSVCall vc)
    {
        // vc.bGet picks the direction. Reading duration writes it as a float return value;
        // assigning it reads a float argument.
        if (vc.bGet)
        {
            UIExtention.UIFadeIn obj = (UIExtention.UIFadeIn)vc.csObj;
            float ret = obj.duration;
            JSApi.setSingle((int)JSApi.SetType.Rval, (float)ret);
        }
        else
        {
            float argduration;
            argduration = (float)JSApi.getSingle((int)JSApi.GetType.Arg);
            UIExtention.UIFadeIn obj = (UIExtention.UIFadeIn)vc.csObj;
            obj.duration = argduration;
        }
    }

    private static void UIFadeIn_toAlpha(JSVCall vc)
    {
        if (vc.bGet)
        {
            UIExtention.UIFadeIn obj = (UIExtention.UIFadeIn)vc.csObj;
            float ret = obj.toAlpha;
            JSApi.setSingle((int)JSApi.SetType.Rval, (float)ret);
        }
        else
        {
            float argtoAlpha;
            argtoAlpha = (float)JSApi.getSingle((int)JSApi.GetType.Arg);
            UIExtention.UIFadeIn obj = (UIExtention.UIFadeIn)vc.csObj;
            obj.toAlpha = argtoAlpha;
        }
    }

    private static bool UIFadeIn_fadeIn(JSVCall vc, int argc)
    {
        // fadeIn takes no arguments. A call with any argument matches no case and does nothing.
        switch (argc)
        {
            case 0:
            {
                ((UIExtention.UIFadeIn)vc.csObj).fadeIn();
                break;
            }
        }
        return true;
    }

    private static bool UIFadeIn_reset__GameObject(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
            {
                UnityEngine.GameObject a1 = (UnityEngine.GameObject)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                // This is a static call: it runs on the given GameObject without touching
                // vc.csObj.
                UIExtention.UIFadeIn.reset(a1);
                break;
            }
        }
        return true;
    }

    private static bool UIFadeIn_startFrom__GameObject__Single__Single__Single(JSVCall vc, int argc)
    {
        switch (argc)
        {
            // Example: startFrom(go, 1, 0, 0.5) has argc 4 and reads go, then 1, 0 and 0.5 into
            // a2, a3 and a4 in that order. A call with three arguments skips the method entirely.
            case 4:
            {
                UnityEngine.GameObject a1 = (UnityEngine.GameObject)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                float a2;
                a2 = (float)JSApi.getSingle((int)JSApi.GetType.Arg);
                float a3;
                a3 = (float)JSApi.getSingle((int)JSApi.GetType.Arg);
                float a4;
                a4 = (float)JSApi.getSingle((int)JSApi.GetType.Arg);
                UIExtention.UIFadeIn.startFrom(a1, a2, a3, a4);
                break;
            }
        }
        return true;
    }

    private static bool UIFadeIn_startTo__GameObject__Single__Single(JSVCall vc, int argc)
    {
        switch (argc)
        {
            // Only three arguments run startTo: the GameObject, then two floats, read in that
            // order.
            case 3:
            {
                UnityEngine.GameObject a1 = (UnityEngine.GameObject)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                float a2;
                a2 = (float)JSApi.getSingle((int)JSApi.GetType.Arg);
                float a3;
                a3 = (float)JSApi.getSingle((int)JSApi.GetType.Arg);
                UIExtention.UIFadeIn.startTo(a1, a2, a3);
                break;
            }
        }
        return true;
    }

    public static void __Register()
    {
        JSMgr.CallbackInfo tmpci = new JSMgr.CallbackInfo();
        tmpci.type = typeof(UIExtention.UIFadeIn);
        // duration and toAlpha are registered as fields, and no properties are exposed.
        tmpci.fields = new JSMgr.CSCallbackField[]
        {
            UIFadeIn_duration,
            UIFadeIn_toAlpha
        }
        ;
        tmpci.properties = new JSMgr.CSCallbackProperty[0];
        tmpci.constructors = new JSMgr.MethodCallBackInfo[] { new JSMgr.MethodCallBackInfo(UIFadeIn_UIFadeIn, ".ctor") };
        // All four methods are listed here, with the static helpers beside the instance method
        // fadeIn.
        tmpci.methods = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(UIFadeIn_fadeIn, "fadeIn"),
            new JSMgr.MethodCallBackInfo(UIFadeIn_reset__GameObject, "reset"),
            new JSMgr.MethodCallBackInfo(UIFadeIn_startFrom__GameObject__Single__Single__Single, "startFrom"),
            new JSMgr.MethodCallBackInfo(UIFadeIn_startTo__GameObject__Single__Single, "startTo")
        }
        ;
        JSMgr.allCallbackInfo.Add(tmpci);
    }
}
