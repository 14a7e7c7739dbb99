/*
 * Exposes UIListExItemBase to script code through static callbacks that __Register gathers into
 * one JSMgr.CallbackInfo and adds to JSMgr.allCallbackInfo. Each member callback gets a JSVCall
 * whose csObj is the target instance. Accessors use vc.bGet to choose between reading the member
 * out into slot 0 and assigning it from slot 0. Method callbacks dispatch on argc; an unexpected
 * count does nothing but still returns true. A script function passed to SetActionItemSelected is
 * wrapped once into a C# Action and recorded under its function id, so later calls with the same
 * function reuse that delegate.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UIExtention;

public class UIExtention_UIListExItemBase_G
{
    public UIExtention_UIListExItemBase_G()
    {
        //constructor
    }

    /// <summary>
    /// The first argument is the script object's id, not a constructor argument, so argc is
    /// decremented before dispatch. With no further arguments (argc 1 on entry), a new
    /// UIListExItemBase is paired with that id through addJSCSRel. Any other count leaves the id
    /// unpaired, even though the finalizer is already attached.
    /// </summary>
    static bool UIListExItemBase_UIListExItemBase(JSVCall vc, int argc)
    {
        int jsObjID = JSApi.getObject(0);
        JSApi.attachFinalizerObject(jsObjID);
        --argc;
        
        switch(argc)
        {
            case 0:
            {
                JSMgr.addJSCSRel(jsObjID, new UIListExItemBase(), false);
                break;
            }
        }
        
        return true;
    }

    static void UIListExItemBase_indexContainer(JSVCall vc)
    {
        if (vc.bGet)
        {
            UIListExItemBase cs_obj = (UIListExItemBase)vc.csObj;
            int __ref_ret = cs_obj.indexContainer;
            JSApi.setInt32(0, (int)__ref_ret);
        }
        else
        {
            int  __ref_indexContainer = JSApi.getInt32(0);
            UIListExItemBase cs_obj = (UIListExItemBase)vc.csObj;
            cs_obj.indexContainer = __ref_indexContainer;
        }
    }

    static void UIListExItemBase_Index(JSVCall vc)
    {
        if (vc.bGet)
        {
            UIListExItemBase cs_obj = (UIListExItemBase)vc.csObj;
            int __ref_ret = cs_obj.Index;
            JSApi.setInt32(0, (int)__ref_ret);
        }
        else
        {
            int  __ref_Index = JSApi.getInt32(0);
            UIListExItemBase cs_obj = (UIListExItemBase)vc.csObj;
            cs_obj.Index = __ref_Index;
        }
    }

    static void UIListExItemBase_Position(JSVCall vc)
    {
        if (vc.bGet)
        {
            UIListExItemBase cs_obj = (UIListExItemBase)vc.csObj;
            UnityEngine.Vector2 __ref_ret = cs_obj.Position;
            // Vector2 travels through JSMgr.datax as a boxed object rather than a numeric slot.
            // The setter below unboxes it with a cast, which throws if slot 0 holds null or
            // another type.
            JSMgr.datax.setObject(0, __ref_ret);
        }
        else
        {
            UnityEngine.Vector2  __ref_Position = (UnityEngine.Vector2)JSMgr.datax.getObject(0);
            UIListExItemBase cs_obj = (UIListExItemBase)vc.csObj;
            cs_obj.Position = __ref_Position;
        }
    }

    static void UIListExItemBase_Size(JSVCall vc)
    {
        if (vc.bGet)
        {
            UIListExItemBase cs_obj = (UIListExItemBase)vc.csObj;
            UnityEngine.Vector2 __ref_ret = cs_obj.Size;
            JSMgr.datax.setObject(0, __ref_ret);
        }
        else
        {
            UnityEngine.Vector2  __ref_Size = (UnityEngine.Vector2)JSMgr.datax.getObject(0);
            UIListExItemBase cs_obj = (UIListExItemBase)vc.csObj;
            cs_obj.Size = __ref_Size;
        }
    }

    static bool UIListExItemBase_Selected__Boolean(JSVCall vc, int argc)
    {
        switch(argc)
        {
            case 1:
            {
                bool  __ref_isSelected = JSApi.getBooleanS(0);
                ((UIListExItemBase)vc.csObj).Selected(__ref_isSelected);
                break;
            }
        }
        
        return true;
    }

    /// <summary>
    /// Returns null for a missing function or a function id of 0. Otherwise it first looks up a
    /// delegate already recorded for this id. Only on a miss does it build a lambda that forwards
    /// the item to CallJSFunctionValue and record it under the id, so passing the same script
    /// function twice yields the same Action instance.
    /// </summary>
    public static System.Action<UIListExItemBase> UIListExItemBase_SetActionItemSelected_GetDelegate_member1_arg0(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0) return null;
        
        System.Action<UIListExItemBase> ret = JSMgr.getJSFunCSDelegateRel<System.Action<UIListExItemBase>>(objFunction.jsObjID);
        if (ret != null) return ret;
        ret = (UIListExItemBase obj) => 
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, obj);
        }
        ;
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, (System.Action<UIListExItemBase>)ret);
        return ret;
    }
    
    static bool UIListExItemBase_SetActionItemSelected__ActionT1_UIListExItemBase(JSVCall vc, int argc)
    {
        switch(argc)
        {
            case 1:
            {
                // A script function in slot 0 is wrapped by the factory above. Any other value is
                // taken from datax and cast to the Action type, so an existing C# delegate can be
                // passed straight through.
                System.Action<UIListExItemBase>  __ref_action = JSDataExchangeMgr.GetJSArg<Action<UIListExItemBase>>(() => 
                    JSApi.isFunctionS(0) ? UIListExItemBase_SetActionItemSelected_GetDelegate_member1_arg0(JSApi.getFunctionS(0)) : (System.Action<UIListExItemBase>)JSMgr.datax.getObject(0)
                );
                ((UIListExItemBase)vc.csObj).SetActionItemSelected(__ref_action);
                break;
            }
        }
        
        return true;
    }


    /// <summary>
    /// Each array tells the registry which callbacks serve fields, properties, constructors and
    /// methods. The strings pair each constructor and method callback with a member name.
    /// </summary>
    public static void __Register()
    {
        JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
        ci.type = typeof(UIListExItemBase);
        ci.fields = new JSMgr.CSCallbackField[]{UIListExItemBase_indexContainer};
        ci.properties = new JSMgr.CSCallbackProperty[]{UIListExItemBase_Index, UIListExItemBase_Position, UIListExItemBase_Size};
        ci.constructors = new JSMgr.MethodCallBackInfo[]{
            new JSMgr.MethodCallBackInfo(UIListExItemBase_UIListExItemBase, ".ctor")
        };
        ci.methods = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(UIListExItemBase_Selected__Boolean, "Selected"),
            new JSMgr.MethodCallBackInfo(UIListExItemBase_SetActionItemSelected__ActionT1_UIListExItemBase, "SetActionItemSelected"),
        };
        
        JSMgr.allCallbackInfo.Add(ci);
    }
} // end of class UIExtention_UIListExItemBase_G
