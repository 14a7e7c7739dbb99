/*
 * Binds SlotFramework.DelayRun for script code: its constructor, the delay and action fields, the
 * instance methods clearVariable, Kill and SetCoroutine, and the static run. Script functions
 * arriving where a System.Action is expected are wrapped in a C# delegate that calls back into
 * script by object ID. That wrapper is cached per ID through JSMgr's function/delegate relation.
 * Arguments that are not functions are taken as C# objects already held in JSMgr.datax. __Register
 * publishes everything under the DelayRun type.
 */
using System;
using UnityEngine;

public class SlotFramework_DelayRun_G
{
    public SlotFramework_DelayRun_G()
    {
        
    }

    /// <summary>
    /// Follows the same construction pattern as the other bindings. Slot 0 is the script object,
    /// argc is decremented for it, and only a zero-argument call links a new DelayRun.
    /// </summary>
    static bool DelayRun_DelayRun(JSVCall vc, int argc)
    {
        int _this = JSApi.getObject(0);
        JSApi.attachFinalizerObject(_this);
        --argc;
        int i_argc = argc;
        if (i_argc == 0)
        {
            JSMgr.addJSCSRel(_this, (new SlotFramework.DelayRun()), false);
        }
        return true;
    }

    /// <summary>
    /// This float field is read and written through getSingle/setSingle. There is no range check,
    /// so a negative delay reaches the instance unchanged.
    /// </summary>
    static void DelayRun_delay(JSVCall vc)
    {
        if (vc.bGet)
        {
            SlotFramework.DelayRun obj = (SlotFramework.DelayRun)vc.csObj;
            float ret = obj.delay;
            JSApi.setSingle(0, ret);
        }
        else
        {
            float val = JSApi.getSingle(0);
            SlotFramework.DelayRun obj = (SlotFramework.DelayRun)vc.csObj;
            obj.delay = val;
        }
    }

    public static System.Action DelayRun_action_GetDelegate_member1_arg0(CSRepresentedObject objFunction)
    {
        // A missing function or a zero ID gives a null Action.
        if (objFunction == null || objFunction.jsObjID == 0)
            return null;
        // A cached delegate for this ID is reused, so assigning the same script function twice
        // gives the same delegate instance.
        System.Action cb = JSMgr.getJSFunCSDelegateRel<System.Action>(objFunction.jsObjID);
        if (cb != null)
            return cb;
        // The new delegate captures objFunction and, on each invocation, calls the script function
        // by its ID. It is added to the cache before being returned.
        cb = delegate ()
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID);
        };

        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, cb);
        return cb;
    }

    static void DelayRun_action(JSVCall vc)
    {
        if (vc.bGet)
        {
            SlotFramework.DelayRun obj = (SlotFramework.DelayRun)vc.csObj;
            System.Action ret = obj.action;
            JSMgr.datax.setObject(0, ret);
        }
        else
        {
            SlotFramework.DelayRun obj = (SlotFramework.DelayRun)vc.csObj;
            // Accepts either a script function, wrapped by the helper above, or a C# Action
            // already held in datax.
            obj.action = (System.Action)JSDataExchangeMgr.GetJSArg(new JSDataExchangeMgr.DGetV<System.Action>(() =>
            {
                if (JSApi.isFunctionS(0))
                    return DelayRun_action_GetDelegate_member1_arg0(JSApi.getFunctionS(0));
                else
                    return (System.Action)JSMgr.datax.getObject(0);
            }));
        }
    }

    static bool DelayRun_clearVariable(JSVCall vc, int argc)
    {
        int argc1 = argc;
        if (argc1 == 0)
        {
            ((SlotFramework.DelayRun)vc.csObj).clearVariable();
        }
        return true;
    }

    static bool DelayRun_Kill(JSVCall vc, int argc)
    {
        int argc1 = argc;
        if (argc1 == 0)
        {
            ((SlotFramework.DelayRun)vc.csObj).Kill();
        }
        return true;
    }

    static bool DelayRun_SetCoroutine__DelayRunBehaviour__Coroutine(JSVCall vc, int argc)
    {
        int argc1 = argc;
        if (argc1 == 2)
        {
            // Both arguments are cast to the listed C# types. A value of another type makes the
            // cast throw InvalidCastException.
            DelayRunBehaviour behaviour = (DelayRunBehaviour)JSMgr.datax.getObject(0);
            UnityEngine.Coroutine coroutine = (UnityEngine.Coroutine)JSMgr.datax.getObject(0);
            ((SlotFramework.DelayRun)vc.csObj).SetCoroutine(behaviour, coroutine);
        }
        return true;
    }

    /// <summary>
    /// Uses the same wrapping as the action field. Both use the same ID-keyed cache, so one script
    /// function passed to either gets one shared delegate.
    /// </summary>
    public static System.Action DelayRun_run_GetDelegate_member3_arg1(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0)
            return null;
        System.Action cb = JSMgr.getJSFunCSDelegateRel<System.Action>(objFunction.jsObjID);
        if (cb != null)
            return cb;
        cb = delegate ()
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID);
        };

        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, cb);
        return cb;
    }

    static bool DelayRun_run__Single__Action(JSVCall vc, int argc)
    {
        int argc1 = argc;
        if (argc1 == 2)
        {
            float timer = JSApi.getSingle(0);
            System.Action cb = (System.Action)JSDataExchangeMgr.GetJSArg(new JSDataExchangeMgr.DGetV<System.Action>(() =>
            {
                if (JSApi.isFunctionS(0))
                    return DelayRun_run_GetDelegate_member3_arg1(JSApi.getFunctionS(0));
                else
                    return (System.Action)JSMgr.datax.getObject(0);
            }));
            // This is a static call, so no instance is involved. The DelayRun returned by run is
            // written to slot 0 for the script, and any count other than 2 returns nothing.
            JSMgr.datax.setObject(0, SlotFramework.DelayRun.run(timer, cb));
        }
        return true;
    }

	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.DelayRun);
		ci.fields = new JSMgr.CSCallbackField[]{DelayRun_delay,DelayRun_action};
		ci.properties = new JSMgr.CSCallbackProperty[]{};
		ci.constructors = new JSMgr.MethodCallBackInfo[]{new JSMgr.MethodCallBackInfo(DelayRun_DelayRun,".ctor")};
		ci.methods = new JSMgr.MethodCallBackInfo[]{new JSMgr.MethodCallBackInfo(DelayRun_clearVariable,"clearVariable"),new JSMgr.MethodCallBackInfo(DelayRun_Kill,"Kill"),new JSMgr.MethodCallBackInfo(DelayRun_SetCoroutine__DelayRunBehaviour__Coroutine,"SetCoroutine"),new JSMgr.MethodCallBackInfo(DelayRun_run__Single__Action,"run")};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
