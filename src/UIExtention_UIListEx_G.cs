/*
 * Exposes UIListEx to script code: __Register gathers six field accessors, a constructor and seven
 * methods into one JSMgr.CallbackInfo. Accessors read or write the field on vc.csObj depending on
 * vc.bGet, passing the value through slot 0. Method callbacks check argc and call the matching
 * UIListEx method; Create also writes its bool result back into slot 0. Three callback setters
 * accept either a script function or an existing delegate object. A script function is turned into
 * a cached Action<UIListExItemBase> by a per-member factory.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UIExtention;

public class UIExtention_UIListEx_G
{
    public UIExtention_UIListEx_G()
    {
        //constructor
    }

    /// <summary>
    /// Slot 0 holds the new script object's id, so argc is reduced by one. Only a remaining count
    /// of zero constructs a UIListEx and links it to that id; other counts construct nothing and
    /// still return true.
    /// </summary>
    static bool UIListEx_UIListEx(JSVCall vc, int argc)
    {
        int jsObjID = JSApi.getObject(0);
        JSApi.attachFinalizerObject(jsObjID);
        --argc;
        
        switch(argc)
        {
            case 0:
            {
                JSMgr.addJSCSRel(jsObjID, new UIListEx(), false);
                break;
            }
        }
        
        return true;
    }

    /// <summary>
    /// Accessor shape used by every field here: when vc.bGet is true the field is copied out with
    /// setBooleanS; otherwise the value is read with getBooleanS and assigned. The float and int
    /// fields below repeat this with getSingle/setSingle and getInt32/setInt32.
    /// </summary>
    static void UIListEx__isHorizontal(JSVCall vc)
    {
        if (vc.bGet)
        {
            UIListEx cs_obj = (UIListEx)vc.csObj;
            bool __ref_ret = cs_obj._isHorizontal;
            JSApi.setBooleanS(0, (bool)__ref_ret);
        }
        else
        {
            bool  __ref__isHorizontal = JSApi.getBooleanS(0);
            UIListEx cs_obj = (UIListEx)vc.csObj;
            cs_obj._isHorizontal = __ref__isHorizontal;
        }
    }
    
    static void UIListEx__centerOnItem(JSVCall vc)
    {
        if (vc.bGet)
        {
            UIListEx cs_obj = (UIListEx)vc.csObj;
            bool __ref_ret = cs_obj._centerOnItem;
            JSApi.setBooleanS(0, (bool)__ref_ret);
        }
        else
        {
            bool  __ref__centerOnItem = JSApi.getBooleanS(0);
            UIListEx cs_obj = (UIListEx)vc.csObj;
            cs_obj._centerOnItem = __ref__centerOnItem;
        }
    }
    
    static void UIListEx__changeItemDragFactor(JSVCall vc)
    {
        if (vc.bGet)
        {
            UIListEx cs_obj = (UIListEx)vc.csObj;
            float __ref_ret = cs_obj._changeItemDragFactor;
            JSApi.setSingle(0, (float)__ref_ret);
        }
        else
        {
            float  __ref__changeItemDragFactor = JSApi.getSingle(0);
            UIListEx cs_obj = (UIListEx)vc.csObj;
            cs_obj._changeItemDragFactor = __ref__changeItemDragFactor;
        }
    }
    
    static void UIListEx_spacing(JSVCall vc)
    {
        if (vc.bGet)
        {
            UIListEx cs_obj = (UIListEx)vc.csObj;
            int __ref_ret = cs_obj.spacing;
            JSApi.setInt32(0, (int)__ref_ret);
        }
        else
        {
            int  __ref_spacing = JSApi.getInt32(0);
            UIListEx cs_obj = (UIListEx)vc.csObj;
            cs_obj.spacing = __ref_spacing;
        }
    }
    
    static void UIListEx__fitItemToViewport(JSVCall vc)
    {
        if (vc.bGet)
        {
            UIListEx cs_obj = (UIListEx)vc.csObj;
            bool __ref_ret = cs_obj._fitItemToViewport;
            JSApi.setBooleanS(0, (bool)__ref_ret);
        }
        else
        {
            bool  __ref__fitItemToViewport = JSApi.getBooleanS(0);
            UIListEx cs_obj = (UIListEx)vc.csObj;
            cs_obj._fitItemToViewport = __ref__fitItemToViewport;
        }
    }
    
    static void UIListEx__ContainerSize(JSVCall vc)
    {
        if (vc.bGet)
        {
            UIListEx cs_obj = (UIListEx)vc.csObj;
            int __ref_ret = cs_obj._ContainerSize;
            JSApi.setInt32(0, (int)__ref_ret);
        }
        else
        {
            int  __ref__ContainerSize = JSApi.getInt32(0);
            UIListEx cs_obj = (UIListEx)vc.csObj;
            cs_obj._ContainerSize = __ref__ContainerSize;
        }
    }

    /// <summary>
    /// Create takes two arguments: the count is read with getInt32(0) and the prefab with
    /// datax.getObject(0). The prefab cast throws if the object is not a GameObject, while null
    /// passes through. The bool returned by Create is then written to slot 0 as the call's result.
    /// With an argc other than 2, Create is not called at all.
    /// </summary>
    static bool UIListEx_Create__Int32__GameObject(JSVCall vc, int argc)
    {
        switch(argc)
        {
            case 2:
            {
                int  __ref_count = JSApi.getInt32(0);
                GameObject  __ref_prefab = (GameObject)JSMgr.datax.getObject(0);
                JSApi.setBooleanS(0, ((UIListEx)vc.csObj).Create(__ref_count , __ref_prefab));
                break;
            }
        }
        
        return true;
    }

    /// <summary>
    /// Forwards one int to resetListItemSize and returns nothing to the script side. With any argc
    /// other than 1 the call is skipped, but the callback still reports true.
    /// </summary>
    static bool UIListEx_resetListItemSize__Int32(JSVCall vc, int argc)
    {
        switch(argc)
        {
            case 1:
            {
                int  __ref_lenght = JSApi.getInt32(0);
                ((UIListEx)vc.csObj).resetListItemSize(__ref_lenght);
                break;
            }
        }
        
        return true;
    }

    /// <summary>
    /// Returns null when the function is missing or its id is 0, and reuses an Action already
    /// registered for the id. Otherwise it builds a new lambda that captures objFunction and
    /// forwards each created item to CallJSFunctionValue. That lambda is registered under the id
    /// before it is returned.
    /// </summary>
    public static System.Action<UIListExItemBase> UIListEx_SetActionItemCreated_GetDelegate_member2_arg0(CSRepresentedObject objFunction)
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
    
    static bool UIListEx_SetActionItemCreated__ActionT1_UIListExItemBase(JSVCall vc, int argc)
    {
        switch(argc)
        {
            case 1:
            {
                // Which branch runs depends only on isFunctionS(0). A script function goes through
                // the factory above; anything else is read from datax and cast to
                // Action<UIListExItemBase> before reaching SetActionItemCreated.
                System.Action<UIListExItemBase>  __ref_actionItemCreated = JSDataExchangeMgr.GetJSArg<Action<UIListExItemBase>>(() => 
                    JSApi.isFunctionS(0) ? UIListEx_SetActionItemCreated_GetDelegate_member2_arg0(JSApi.getFunctionS(0)) : (System.Action<UIListExItemBase>)JSMgr.datax.getObject(0)
                );
                ((UIListEx)vc.csObj).SetActionItemCreated(__ref_actionItemCreated);
                break;
            }
        }
        
        return true;
    }

    /// <summary>
    /// Same shape as the created-item factory, but the delegate it yields is handed to
    /// SetActionItemLoaded. On a cache hit it returns the stored delegate without building a new
    /// lambda.
    /// </summary>
    public static System.Action<UIListExItemBase> UIListEx_SetActionItemLoaded_GetDelegate_member3_arg0(CSRepresentedObject objFunction)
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
    
    static bool UIListEx_SetActionItemLoaded__ActionT1_UIListExItemBase(JSVCall vc, int argc)
    {
        switch(argc)
        {
            case 1:
            {
                System.Action<UIListExItemBase>  __ref_actionItemLoaded = JSDataExchangeMgr.GetJSArg<Action<UIListExItemBase>>(() => 
                    JSApi.isFunctionS(0) ? UIListEx_SetActionItemLoaded_GetDelegate_member3_arg0(JSApi.getFunctionS(0)) : (System.Action<UIListExItemBase>)JSMgr.datax.getObject(0)
                );
                ((UIListEx)vc.csObj).SetActionItemLoaded(__ref_actionItemLoaded);
                break;
            }
        }
        
        return true;
    }

    /// <summary>
    /// Same factory shape for SetActionItemSelected: null for a missing function or id 0, the
    /// cached delegate when one exists, and otherwise a new forwarding lambda. The new lambda is
    /// recorded before it is returned.
    /// </summary>
    public static System.Action<UIListExItemBase> UIListEx_SetActionItemSelected_GetDelegate_member4_arg0(CSRepresentedObject objFunction)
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
    
    static bool UIListEx_SetActionItemSelected__ActionT1_UIListExItemBase(JSVCall vc, int argc)
    {
        switch(argc)
        {
            case 1:
            {
                System.Action<UIListExItemBase>  __ref_actionItemSelected = JSDataExchangeMgr.GetJSArg<Action<UIListExItemBase>>(() => 
                    JSApi.isFunctionS(0) ? UIListEx_SetActionItemSelected_GetDelegate_member4_arg0(JSApi.getFunctionS(0)) : (System.Action<UIListExItemBase>)JSMgr.datax.getObject(0)
                );
                ((UIListEx)vc.csObj).SetActionItemSelected(__ref_actionItemSelected);
                break;
            }
        }
        
        return true;
    }

    /// <summary>
    /// setScrollBottom, and setScrollTop below, run only when argc is exactly 0; any extra
    /// arguments turn the call into a no-op.
    /// </summary>
    static bool UIListEx_setScrollBottom(JSVCall vc, int argc)
    {
        switch(argc)
        {
            case 0:
            {
                ((UIListEx)vc.csObj).setScrollBottom();
                break;
            }
        }
        
        return true;
    }

    static bool UIListEx_setScrollTop(JSVCall vc, int argc)
    {
        switch(argc)
        {
            case 0:
            {
                ((UIListEx)vc.csObj).setScrollTop();
                break;
            }
        }
        
        return true;
    }


    /// <summary>
    /// All six accessors are listed as fields, and the properties array is left empty. The method
    /// strings give the member name for each callback, including the lower-case names
    /// resetListItemSize, setScrollBottom and setScrollTop.
    /// </summary>
    public static void __Register()
    {
        JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
        ci.type = typeof(UIListEx);
        ci.fields = new JSMgr.CSCallbackField[]{UIListEx__isHorizontal, UIListEx__centerOnItem, UIListEx__changeItemDragFactor, UIListEx_spacing, UIListEx__fitItemToViewport, UIListEx__ContainerSize};
        ci.properties = new JSMgr.CSCallbackProperty[]{};
        ci.constructors = new JSMgr.MethodCallBackInfo[]{
            new JSMgr.MethodCallBackInfo(UIListEx_UIListEx, ".ctor")
        };
        ci.methods = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(UIListEx_Create__Int32__GameObject, "Create"),
            new JSMgr.MethodCallBackInfo(UIListEx_resetListItemSize__Int32, "resetListItemSize"),
            new JSMgr.MethodCallBackInfo(UIListEx_SetActionItemCreated__ActionT1_UIListExItemBase, "SetActionItemCreated"),
            new JSMgr.MethodCallBackInfo(UIListEx_SetActionItemLoaded__ActionT1_UIListExItemBase, "SetActionItemLoaded"),
            new JSMgr.MethodCallBackInfo(UIListEx_SetActionItemSelected__ActionT1_UIListExItemBase, "SetActionItemSelected"),
            new JSMgr.MethodCallBackInfo(UIListEx_setScrollBottom, "setScrollBottom"),
            new JSMgr.MethodCallBackInfo(UIListEx_setScrollTop, "setScrollTop"),
        };
        
        JSMgr.allCallbackInfo.Add(ci);
    }
} // end of class UIExtention_UIListEx_G
