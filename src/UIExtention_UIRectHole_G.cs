/*
 * Exposes UIRectHole to script code through a constructor, six property accessors and a ModifyMesh
 * callback, all registered together by __Register. height, posX, posY and width are read or
 * written as floats according to vc.bGet. graphic and shader are only ever read and handed out
 * through JSMgr.datax. ModifyMesh forwards a VertexHelper taken from datax to the instance.
 */
using UnityEngine;
using UnityEngine.UI;
using UIExtention;

public class UIExtention_UIRectHole_G
{
    public UIExtention_UIRectHole_G()
    {
        //constructor
    }

    /// <summary>
    /// The script object's id occupies the first argument, hence the decrement. UIRectHole is
    /// created and linked to that id only when no other arguments remain.
    /// </summary>
    static bool UIRectHole_UIRectHole(JSVCall vc, int argc)
    {
        int jsObjID = JSApi.getObject(0);
        JSApi.attachFinalizerObject(jsObjID);
        --argc;
        
        switch(argc)
        {
            case 0:
            {
                JSMgr.addJSCSRel(jsObjID, new UIRectHole(), false);
                break;
            }
        }
        
        return true;
    }

    /// <summary>
    /// There is no bGet branch, so whichever direction the call takes, the current graphic is read
    /// and written into slot 0. shader below follows the same shape.
    /// </summary>
    static void UIRectHole_graphic(JSVCall vc)
    {
        UIRectHole cs_obj = (UIRectHole)vc.csObj;
        UnityEngine.UI.Graphic __ref_ret = cs_obj.graphic;
        JSMgr.datax.setObject(0, __ref_ret);
    }

    /// <summary>
    /// The float properties share one shape: the getter writes with setSingle, and the setter reads
    /// with getSingle and assigns to the instance.
    /// </summary>
    static void UIRectHole_height(JSVCall vc)
    {
        if (vc.bGet)
        {
            UIRectHole cs_obj = (UIRectHole)vc.csObj;
            float __ref_ret = cs_obj.height;
            JSApi.setSingle(0, (float)__ref_ret);
        }
        else
        {
            float  __ref_height = JSApi.getSingle(0);
            UIRectHole cs_obj = (UIRectHole)vc.csObj;
            cs_obj.height = __ref_height;
        }
    }

    static void UIRectHole_posX(JSVCall vc)
    {
        if (vc.bGet)
        {
            UIRectHole cs_obj = (UIRectHole)vc.csObj;
            float __ref_ret = cs_obj.posX;
            JSApi.setSingle(0, (float)__ref_ret);
        }
        else
        {
            float  __ref_posX = JSApi.getSingle(0);
            UIRectHole cs_obj = (UIRectHole)vc.csObj;
            cs_obj.posX = __ref_posX;
        }
    }

    static void UIRectHole_posY(JSVCall vc)
    {
        if (vc.bGet)
        {
            UIRectHole cs_obj = (UIRectHole)vc.csObj;
            float __ref_ret = cs_obj.posY;
            JSApi.setSingle(0, (float)__ref_ret);
        }
        else
        {
            float  __ref_posY = JSApi.getSingle(0);
            UIRectHole cs_obj = (UIRectHole)vc.csObj;
            cs_obj.posY = __ref_posY;
        }
    }

    static void UIRectHole_shader(JSVCall vc)
    {
        UIRectHole cs_obj = (UIRectHole)vc.csObj;
        UnityEngine.Shader __ref_ret = cs_obj.shader;
        JSMgr.datax.setObject(0, __ref_ret);
    }

    static void UIRectHole_width(JSVCall vc)
    {
        if (vc.bGet)
        {
            UIRectHole cs_obj = (UIRectHole)vc.csObj;
            float __ref_ret = cs_obj.width;
            JSApi.setSingle(0, (float)__ref_ret);
        }
        else
        {
            float  __ref_width = JSApi.getSingle(0);
            UIRectHole cs_obj = (UIRectHole)vc.csObj;
            cs_obj.width = __ref_width;
        }
    }

    /// <summary>
    /// The single argument is taken from datax and cast to VertexHelper, which throws for an object
    /// of another type. Other argument counts skip ModifyMesh.
    /// </summary>
    static bool UIRectHole_ModifyMesh__VertexHelper(JSVCall vc, int argc)
    {
        switch(argc)
        {
            case 1:
            {
                UnityEngine.UI.VertexHelper  __ref_vertexHelper = (UnityEngine.UI.VertexHelper)JSMgr.datax.getObject(0);
                ((UIRectHole)vc.csObj).ModifyMesh(__ref_vertexHelper);
                break;
            }
        }
        
        return true;
    }


    /// <summary>
    /// The empty fields array and the six-entry properties array match the accessors above;
    /// ModifyMesh is the only method.
    /// </summary>
    public static void __Register()
    {
        JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
        ci.type = typeof(UIRectHole);
        ci.fields = new JSMgr.CSCallbackField[]{};
        ci.properties = new JSMgr.CSCallbackProperty[]{UIRectHole_graphic, UIRectHole_height, UIRectHole_posX, UIRectHole_posY, UIRectHole_shader, UIRectHole_width};
        ci.constructors = new JSMgr.MethodCallBackInfo[]{
            new JSMgr.MethodCallBackInfo(UIRectHole_UIRectHole, ".ctor")
        };
        ci.methods = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(UIRectHole_ModifyMesh__VertexHelper, "ModifyMesh"),
        };
        
        JSMgr.allCallbackInfo.Add(ci);
    }
} // end of class UIExtention_UIRectHole_G
