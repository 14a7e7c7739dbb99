/// <summary>
/// Binds LocalTouchHook for script code, exposing its _BackColor field and its hook, unhook and
/// OnPointerClick methods. hook accepts either a JS function, which the GetDelegate helper turns
/// into a cached System.Action, or an object already holding an Action, so script can register a
/// callback that runs when the overlay is clicked.
/// </summary>
public class SlotFramework_LocalTouchHook_G
{
    private static bool LocalTouchHook_LocalTouchHook(JSVCall vc, int argc)
    {
        int jsObjId = JSApi.getObject(0);
        JSApi.attachFinalizerObject(jsObjId);
        argc--;
        if (argc == 0)
        {
            JSMgr.addJSCSRel(jsObjId, new SlotFramework.LocalTouchHook(), false);
        }
        return true;
    }

    private static void LocalTouchHook__BackColor(JSVCall vc)
    {
        if (vc.bGet)
        {
            SlotFramework.LocalTouchHook target = (SlotFramework.LocalTouchHook)vc.csObj;
            // Color is a struct, so the getter hands over a boxed copy and the setter unboxes slot
            // 0; editing the returned value does not change the component.
            JSMgr.datax.setObject(0, target._BackColor);
        }
        else
        {
            UnityEngine.Color value = (UnityEngine.Color)JSMgr.datax.getObject(0);
            SlotFramework.LocalTouchHook target = (SlotFramework.LocalTouchHook)vc.csObj;
            target._BackColor = value;
        }
    }

    public static System.Action LocalTouchHook_hook_GetDelegate_member0_arg0(CSRepresentedObject objFunction)
    {
        // A null wrapper or a JS id of 0 means no function was passed; hook then receives a null
        // action, which clicks ignore.
        if (objFunction == null || objFunction.jsObjID == 0)
        {
            return null;
        }

        // The delegate already recorded for this JS id is reused, so hooking the same function
        // twice yields the same Action instance.
        System.Action action = JSMgr.getJSFunCSDelegateRel<System.Action>(objFunction.jsObjID);
        if (action != null)
        {
            return action;
        }

        action = () =>
        {
            // Invokes the JS function with an empty argument list.
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, new object[0]);
        };
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, action);
        return action;
    }

    private static bool LocalTouchHook_hook__Action(JSVCall vc, int argc)
    {
        if (argc == 1)
        {
            System.Action action = JSDataExchangeMgr.GetJSArg<System.Action>(() =>
            {
                // A JS function is wrapped; anything else is read from slot 0 and cast to Action.
                if (JSApi.isFunctionS(0))
                {
                    return LocalTouchHook_hook_GetDelegate_member0_arg0(JSApi.getFunctionS(0));
                }
                return (System.Action)JSMgr.datax.getObject(0);
            });
            ((SlotFramework.LocalTouchHook)vc.csObj).hook(action);
        }
        return true;
    }

    private static bool LocalTouchHook_OnPointerClick__PointerEventData(JSVCall vc, int argc)
    {
        if (argc == 1)
        {
            UnityEngine.EventSystems.PointerEventData data = (UnityEngine.EventSystems.PointerEventData)JSMgr.datax.getObject(0);
            ((SlotFramework.LocalTouchHook)vc.csObj).OnPointerClick(data);
        }
        return true;
    }

    private static bool LocalTouchHook_unhook(JSVCall vc, int argc)
    {
        if (argc == 0)
        {
            ((SlotFramework.LocalTouchHook)vc.csObj).unhook();
        }
        return true;
    }

    public static void __Register()
    {
        JSMgr.CallbackInfo info = new JSMgr.CallbackInfo();
        info.type = typeof(SlotFramework.LocalTouchHook);
        info.fields = new JSMgr.CSCallbackField[]
        {
            LocalTouchHook__BackColor,
        };
        info.properties = new JSMgr.CSCallbackProperty[0];
        info.constructors = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(LocalTouchHook_LocalTouchHook, ".ctor"),
        };
        info.methods = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(LocalTouchHook_hook__Action, "hook"),
            new JSMgr.MethodCallBackInfo(LocalTouchHook_OnPointerClick__PointerEventData, "OnPointerClick"),
            new JSMgr.MethodCallBackInfo(LocalTouchHook_unhook, "unhook"),
        };
        JSMgr.allCallbackInfo.Add(info);
    }
}
