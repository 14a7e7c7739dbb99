/// <summary>
/// Binds UIExtention.UIImageRectMask for script calls: six members as property callbacks, plus a
/// constructor, ModifyMesh and SetRect, all registered by __Register. height, posX, posY and width
/// read or write a float depending on vc.bGet, while graphic and shader only return their current
/// object. SetRect takes four floats, read in order from the arguments, and forwards them to the
/// instance linked to the JS receiver. Every callback other than the constructor works on vc.csObj,
/// so it needs a JS object that was constructed through this binding.
/// </summary>
public class UIExtention_UIImageRectMask_G
{
    static JSMgr.CSCallbackProperty s_UIImageRectMask_graphic;
    static JSMgr.CSCallbackProperty s_UIImageRectMask_height;
    static JSMgr.CSCallbackProperty s_UIImageRectMask_posX;
    static JSMgr.CSCallbackProperty s_UIImageRectMask_posY;
    static JSMgr.CSCallbackProperty s_UIImageRectMask_shader;
    static JSMgr.CSCallbackProperty s_UIImageRectMask_width;

    static JSMgr.CSCallbackMethod s_UIImageRectMask_UIImageRectMask;
    static JSMgr.CSCallbackMethod s_UIImageRectMask_ModifyMesh__VertexHelper;
    static JSMgr.CSCallbackMethod s_UIImageRectMask_SetRect__Single__Single__Single__Single;

    public UIExtention_UIImageRectMask_G()
    {
    }

    private static bool UIImageRectMask_UIImageRectMask(JSVCall vc, int argc)
    {
        int id = JSApi.getObject((int)JSApi.GetType.Arg);
        JSApi.attachFinalizerObject(id);
        // The JS object being built counts as one argument, so new UIImageRectMask() reaches case
        // 0 and links a fresh instance. Any extra argument leaves nothing linked.
        argc--;
        {
            int argc1 = argc;
            switch (argc1)
            {
                case 0:
                {
                    JSMgr.addJSCSRel(id, new UIExtention.UIImageRectMask(), false);
                    break;
                }
            }
        }
        return true;
    }

    private static void UIImageRectMask_graphic(JSVCall vc)
    {
        // There is no vc.bGet check. Every call, including an assignment from JS, writes graphic
        // to the return value and changes nothing.
        UIExtention.UIImageRectMask obj = (UIExtention.UIImageRectMask)vc.csObj;
        UnityEngine.UI.Graphic ret = obj.graphic;
        JSMgr.datax.setObject((int)JSApi.SetType.Rval, ret);
    }

    private static void UIImageRectMask_height(JSVCall vc)
    {
        // When bGet is true, this returns the stored height; when false, it reads a float argument
        // and assigns it.
        if (vc.bGet)
        {
            UIExtention.UIImageRectMask obj = (UIExtention.UIImageRectMask)vc.csObj;
            float ret = obj.height;
            JSApi.setSingle((int)JSApi.SetType.Rval, (float)ret);
        }
        else
        {
            float argheight;
            argheight = (float)JSApi.getSingle((int)JSApi.GetType.Arg);
            UIExtention.UIImageRectMask obj = (UIExtention.UIImageRectMask)vc.csObj;
            obj.height = argheight;
        }
    }

    /// <summary>
    /// posX follows the same get/set split as height, and posY below does too.
    /// </summary>
    private static void UIImageRectMask_posX(JSVCall vc)
    {
        if (vc.bGet)
        {
            UIExtention.UIImageRectMask obj = (UIExtention.UIImageRectMask)vc.csObj;
            float ret = obj.posX;
            JSApi.setSingle((int)JSApi.SetType.Rval, (float)ret);
        }
        else
        {
            float argposX;
            argposX = (float)JSApi.getSingle((int)JSApi.GetType.Arg);
            UIExtention.UIImageRectMask obj = (UIExtention.UIImageRectMask)vc.csObj;
            obj.posX = argposX;
        }
    }

    private static void UIImageRectMask_posY(JSVCall vc)
    {
        if (vc.bGet)
        {
            UIExtention.UIImageRectMask obj = (UIExtention.UIImageRectMask)vc.csObj;
            float ret = obj.posY;
            JSApi.setSingle((int)JSApi.SetType.Rval, (float)ret);
        }
        else
        {
            float argposY;
            argposY = (float)JSApi.getSingle((int)JSApi.GetType.Arg);
            UIExtention.UIImageRectMask obj = (UIExtention.UIImageRectMask)vc.csObj;
            obj.posY = argposY;
        }
    }

    private static void UIImageRectMask_shader(JSVCall vc)
    {
        // Like graphic, shader is read-only here. The callback ignores vc.bGet and returns the
        // current shader on every call.
        UIExtention.UIImageRectMask obj = (UIExtention.UIImageRectMask)vc.csObj;
        UnityEngine.Shader ret = obj.shader;
        JSMgr.datax.setObject((int)JSApi.SetType.Rval, ret);
    }

    private static void UIImageRectMask_width(JSVCall vc)
    {
        // width uses the same float get/set split as height.
        if (vc.bGet)
        {
            UIExtention.UIImageRectMask obj = (UIExtention.UIImageRectMask)vc.csObj;
            float ret = obj.width;
            JSApi.setSingle((int)JSApi.SetType.Rval, (float)ret);
        }
        else
        {
            float argwidth;
            argwidth = (float)JSApi.getSingle((int)JSApi.GetType.Arg);
            UIExtention.UIImageRectMask obj = (UIExtention.UIImageRectMask)vc.csObj;
            obj.width = argwidth;
        }
    }

    private static bool UIImageRectMask_ModifyMesh__VertexHelper(JSVCall vc, int argc)
    {
        // One VertexHelper argument is required. Any other count skips ModifyMesh and still
        // returns true.
        switch (argc)
        {
            case 1:
            {
                UnityEngine.UI.VertexHelper a1 = (UnityEngine.UI.VertexHelper)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                ((UIExtention.UIImageRectMask)vc.csObj).ModifyMesh(a1);
                break;
            }
        }
        return true;
    }

    private static bool UIImageRectMask_SetRect__Single__Single__Single__Single(JSVCall vc, int argc)
    {
        // Example: SetRect(10, 20, 100, 50) has argc 4 and passes a1=10, a2=20, a3=100 and a4=50
        // in call order. Any other count does nothing.
        switch (argc)
        {
            case 4:
            {
                float a1;
                a1 = (float)JSApi.getSingle((int)JSApi.GetType.Arg);
                float a2;
                a2 = (float)JSApi.getSingle((int)JSApi.GetType.Arg);
                float a3;
                a3 = (float)JSApi.getSingle((int)JSApi.GetType.Arg);
                float a4;
                a4 = (float)JSApi.getSingle((int)JSApi.GetType.Arg);
                ((UIExtention.UIImageRectMask)vc.csObj).SetRect(a1, a2, a3, a4);
                break;
            }
        }
        return true;
    }

    public static void __Register()
    {
        JSMgr.CallbackInfo tmpci = new JSMgr.CallbackInfo();
        tmpci.type = typeof(UIExtention.UIImageRectMask);
        tmpci.fields = new JSMgr.CSCallbackField[0];
        // All six members, including the get-only graphic and shader, are registered as
        // properties, and no fields are exposed.
        tmpci.properties = new JSMgr.CSCallbackProperty[]
        {
            UIImageRectMask_graphic,
            UIImageRectMask_height,
            UIImageRectMask_posX,
            UIImageRectMask_posY,
            UIImageRectMask_shader,
            UIImageRectMask_width
        }
        ;
        tmpci.constructors = new JSMgr.MethodCallBackInfo[] { new JSMgr.MethodCallBackInfo(UIImageRectMask_UIImageRectMask, ".ctor") };
        // ModifyMesh and SetRect are exposed under their C# names beside the single constructor.
        tmpci.methods = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(UIImageRectMask_ModifyMesh__VertexHelper, "ModifyMesh"),
            new JSMgr.MethodCallBackInfo(UIImageRectMask_SetRect__Single__Single__Single__Single, "SetRect")
        }
        ;
        JSMgr.allCallbackInfo.Add(tmpci);
    }
}
