/// <summary>
/// Binds UIExtention.Gradient for script calls. Its GradientType and Offset members become get/set
/// field callbacks, and its constructor, ModifyMesh and the two color setters become method
/// callbacks, all registered by __Register. Each field callback checks vc.bGet: it either writes
/// the member to the return value or reads the incoming argument into it. Method callbacks convert
/// their arguments, then call the method on vc.csObj.
/// </summary>
public class UIExtention_Gradient_G
{
    static JSMgr.CSCallbackField s_Gradient_GradientType;
    static JSMgr.CSCallbackField s_Gradient_Offset;

    static JSMgr.CSCallbackMethod s_Gradient_Gradient;
    static JSMgr.CSCallbackMethod s_Gradient_ModifyMesh__VertexHelper;
    static JSMgr.CSCallbackMethod s_Gradient_setEndColor__Color;
    static JSMgr.CSCallbackMethod s_Gradient_setStartColor__Color;

    public UIExtention_Gradient_G()
    {
    }

    private static bool Gradient_Gradient(JSVCall vc, int argc)
    {
        int id = JSApi.getObject((int)JSApi.GetType.Arg);
        JSApi.attachFinalizerObject(id);
        // The constructed JS object is counted in argc. Only a call with no further arguments
        // (argc 1, then 0) creates and links a Gradient.
        argc--;
        {
            int argc1 = argc;
            switch (argc1)
            {
                case 0:
                {
                    JSMgr.addJSCSRel(id, new UIExtention.Gradient(), false);
                    break;
                }
            }
        }
        return true;
    }

    private static void Gradient_GradientType(JSVCall vc)
    {
        if (vc.bGet)
        {
            UIExtention.Gradient obj = (UIExtention.Gradient)vc.csObj;
            UIExtention.Gradient.Type ret = obj.GradientType;
            // The enum travels as its int value, and getEnum below casts it back. An int with no
            // named member still becomes a Gradient.Type.
            JSApi.setEnum((int)JSApi.SetType.Rval, (int)ret);
        }
        else
        {
            UIExtention.Gradient.Type gt;
            gt = (UIExtention.Gradient.Type)JSApi.getEnum((int)JSApi.GetType.Arg);
            UIExtention.Gradient obj = (UIExtention.Gradient)vc.csObj;
            obj.GradientType = gt;
        }
    }

    private static void Gradient_Offset(JSVCall vc)
    {
        if (vc.bGet)
        {
            UIExtention.Gradient obj = (UIExtention.Gradient)vc.csObj;
            float ret = obj.Offset;
            JSApi.setSingle((int)JSApi.SetType.Rval, (float)ret);
        }
        else
        {
            float argOffset;
            // Getter and setter share one callback. A JS assignment reads the new value from the
            // argument instead of writing Rval.
            argOffset = (float)JSApi.getSingle((int)JSApi.GetType.Arg);
            UIExtention.Gradient obj = (UIExtention.Gradient)vc.csObj;
            obj.Offset = argOffset;
        }
    }

    private static bool Gradient_ModifyMesh__VertexHelper(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
            {
                // A null argument reaches ModifyMesh as null; an object that is not a VertexHelper
                // makes the cast throw.
                UnityEngine.UI.VertexHelper a1 = (UnityEngine.UI.VertexHelper)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                ((UIExtention.Gradient)vc.csObj).ModifyMesh(a1);
                break;
            }
        }
        return true;
    }

    private static bool Gradient_setEndColor__Color(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
            {
                UnityEngine.Color a1;
                // Color is a struct, so this cast unboxes. A null or non-Color argument throws
                // instead of reaching setEndColor.
                a1 = (UnityEngine.Color)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                ((UIExtention.Gradient)vc.csObj).setEndColor(a1);
                break;
            }
        }
        return true;
    }

    private static bool Gradient_setStartColor__Color(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
            {
                UnityEngine.Color a1;
                // Follows the same unboxing rule as setEndColor: the argument must hold a Color.
                a1 = (UnityEngine.Color)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                ((UIExtention.Gradient)vc.csObj).setStartColor(a1);
                break;
            }
        }
        return true;
    }

    public static void __Register()
    {
        JSMgr.CallbackInfo tmpci = new JSMgr.CallbackInfo();
        tmpci.type = typeof(UIExtention.Gradient);
        // GradientType and Offset are registered as fields, and the properties array stays empty.
        tmpci.fields = new JSMgr.CSCallbackField[]
        {
            Gradient_GradientType,
            Gradient_Offset
        }
        ;
        tmpci.properties = new JSMgr.CSCallbackProperty[0];
        tmpci.constructors = new JSMgr.MethodCallBackInfo[] { new JSMgr.MethodCallBackInfo(Gradient_Gradient, ".ctor") };
        tmpci.methods = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(Gradient_ModifyMesh__VertexHelper, "ModifyMesh"),
            new JSMgr.MethodCallBackInfo(Gradient_setEndColor__Color, "setEndColor"),
            new JSMgr.MethodCallBackInfo(Gradient_setStartColor__Color, "setStartColor")
        }
        ;
        JSMgr.allCallbackInfo.Add(tmpci);
    }
}
