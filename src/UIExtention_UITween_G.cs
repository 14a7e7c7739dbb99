/*
 * Exposes UITween to script code with a constructor and four methods, registered by __Register
 * with no fields or properties. reset and stop act on the instance in vc.csObj. resetAll and
 * stopAll are static UITween methods that take a GameObject from datax and never touch vc.csObj.
 * Each method callback runs only for its expected argument count.
 */
using UnityEngine;
using UnityEngine.UI;
using UIExtention;

public class UIExtention_UITween_G
{
    public UIExtention_UITween_G()
    {
        //constructor
    }

    /// <summary>
    /// The first argument is the script object's id, so argc is decremented. A new UITween is
    /// linked to that id only when nothing else was passed.
    /// </summary>
    static bool UITween_UITween(JSVCall vc, int argc)
    {
        int jsObjID = JSApi.getObject(0);
        JSApi.attachFinalizerObject(jsObjID);
        --argc;
        
        switch(argc)
        {
            case 0:
            {
                JSMgr.addJSCSRel(jsObjID, new UITween(), false);
                break;
            }
        }
        
        return true;
    }

    static bool UITween_reset(JSVCall vc, int argc)
    {
        switch(argc)
        {
            case 0:
            {
                ((UITween)vc.csObj).reset();
                break;
            }
        }
        
        return true;
    }

    static bool UITween_stop(JSVCall vc, int argc)
    {
        switch(argc)
        {
            case 0:
            {
                ((UITween)vc.csObj).stop();
                break;
            }
        }
        
        return true;
    }

    /// <summary>
    /// The GameObject is cast from datax, so null passes through to resetAll while an object of
    /// another type throws. stopAll below reads its argument the same way.
    /// </summary>
    static bool UITween_resetAll__GameObject(JSVCall vc, int argc)
    {
        switch(argc)
        {
            case 1:
            {
                GameObject  __ref_gameObject = (GameObject)JSMgr.datax.getObject(0);
                UIExtention.UITween.resetAll(__ref_gameObject);
                break;
            }
        }
        
        return true;
    }

    static bool UITween_stopAll__GameObject(JSVCall vc, int argc)
    {
        switch(argc)
        {
            case 1:
            {
                GameObject  __ref_gameObject = (GameObject)JSMgr.datax.getObject(0);
                UIExtention.UITween.stopAll(__ref_gameObject);
                break;
            }
        }
        
        return true;
    }


    public static void __Register()
    {
        JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
        ci.type = typeof(UITween);
        ci.fields = new JSMgr.CSCallbackField[]{};
        ci.properties = new JSMgr.CSCallbackProperty[]{};
        ci.constructors = new JSMgr.MethodCallBackInfo[]{
            new JSMgr.MethodCallBackInfo(UITween_UITween, ".ctor")
        };
        ci.methods = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(UITween_reset, "reset"),
            new JSMgr.MethodCallBackInfo(UITween_stop, "stop"),
            new JSMgr.MethodCallBackInfo(UITween_resetAll__GameObject, "resetAll"),
            new JSMgr.MethodCallBackInfo(UITween_stopAll__GameObject, "stopAll"),
        };
        
        JSMgr.allCallbackInfo.Add(ci);
    }
} // end of class UIExtention_UITween_G
