/// <summary>
/// Binds LoungeGauge for script code with a constructor and wrappers for setProgValue,
/// setProgValueAni and setRange, and exposes no fields or properties. setProgValueAni takes an
/// optional third argument, a completion callback that is either a JS function converted to a
/// cached System.Action or an Action object.
/// </summary>
public class SlotFramework_LoungeGauge_G
{
    private static bool LoungeGauge_LoungeGauge(JSVCall vc, int argc)
    {
        int jsObjId = JSApi.getObject(0);
        JSApi.attachFinalizerObject(jsObjId);
        argc--;
        if (argc == 0)
        {
            JSMgr.addJSCSRel(jsObjId, new SlotFramework.LoungeGauge(), false);
        }
        return true;
    }

    private static bool LoungeGauge_setProgValue__Int32(JSVCall vc, int argc)
    {
        if (argc == 1)
        {
            int value = JSApi.getInt32(0);
            ((SlotFramework.LoungeGauge)vc.csObj).setProgValue(value);
        }
        return true;
    }

    public static System.Action LoungeGauge_setProgValueAni_GetDelegate_member1_arg2(CSRepresentedObject objFunction)
    {
        // No function, or a JS id of 0, yields a null callback.
        if (objFunction == null || objFunction.jsObjID == 0)
        {
            return null;
        }

        // A delegate already made for this JS function id is returned, so one function maps to one
        // Action.
        System.Action action = JSMgr.getJSFunCSDelegateRel<System.Action>(objFunction.jsObjID);
        if (action != null)
        {
            return action;
        }

        action = () =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, new object[0]);
        };
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, action);
        return action;
    }

    private static bool LoungeGauge_setProgValueAni__Int32__Single__Action(JSVCall vc, int argc)
    {
        // With two arguments the animation runs with a null completion callback; with three, the
        // callback is built first and then passed along.
        if (argc == 2)
        {
            int value = JSApi.getInt32(0);
            float duration = JSApi.getSingle(0);
            ((SlotFramework.LoungeGauge)vc.csObj).setProgValueAni(value, duration, null);
        }
        else if (argc == 3)
        {
            int value = JSApi.getInt32(0);
            float duration = JSApi.getSingle(0);
            // The callback is read the same way as in LocalTouchHook's hook: a JS function is
            // wrapped, and anything else is cast from slot 0.
            System.Action onComplete = JSDataExchangeMgr.GetJSArg<System.Action>(() =>
            {
                if (JSApi.isFunctionS(0))
                {
                    return LoungeGauge_setProgValueAni_GetDelegate_member1_arg2(JSApi.getFunctionS(0));
                }
                return (System.Action)JSMgr.datax.getObject(0);
            });
            ((SlotFramework.LoungeGauge)vc.csObj).setProgValueAni(value, duration, onComplete);
        }
        return true;
    }

    private static bool LoungeGauge_setRange__Int32__Int32(JSVCall vc, int argc)
    {
        // Any count other than two leaves the range untouched while still returning true.
        if (argc == 2)
        {
            int min = JSApi.getInt32(0);
            int max = JSApi.getInt32(0);
            ((SlotFramework.LoungeGauge)vc.csObj).setRange(min, max);
        }
        return true;
    }

    public static void __Register()
    {
        JSMgr.CallbackInfo info = new JSMgr.CallbackInfo();
        info.type = typeof(SlotFramework.LoungeGauge);
        info.fields = new JSMgr.CSCallbackField[0];
        info.properties = new JSMgr.CSCallbackProperty[0];
        info.constructors = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(LoungeGauge_LoungeGauge, ".ctor"),
        };
        // setProgValueAni has a single entry that handles both the two- and three-argument forms
        // by checking argc.
        info.methods = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(LoungeGauge_setProgValue__Int32, "setProgValue"),
            new JSMgr.MethodCallBackInfo(LoungeGauge_setProgValueAni__Int32__Single__Action, "setProgValueAni"),
            new JSMgr.MethodCallBackInfo(LoungeGauge_setRange__Int32__Int32, "setRange"),
        };
        JSMgr.allCallbackInfo.Add(info);
    }
}
