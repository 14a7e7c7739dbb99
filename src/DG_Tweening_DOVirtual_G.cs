/*
 * Exposes the static DOTween helpers of DG.Tweening.DOVirtual to script code. Each static bool
 * method reads its arguments through JSApi in parameter order, calls the matching DOVirtual
 * overload and writes the result back as the return value, using argc to pick its branch. The
 * GetDelegate helpers turn script functions passed as callbacks into C# delegates. They cache one
 * delegate per script object ID in JSMgr, so a function reused across calls maps to the same
 * delegate. __Register gathers the method entries into a JSMgr.CallbackInfo and appends it to
 * JSMgr.allCallbackInfo.
 */
using System;

public class DG_Tweening_DOVirtual_G
{

    /// <summary>
    /// Returns null when no script function is given or its ID is 0. Otherwise it returns the
    /// delegate already recorded for that ID, or builds one that calls the script function with no
    /// arguments and records it, so a second call with the same ID gets the first delegate instance
    /// back rather than a new wrapper.
    /// </summary>
    public static DG.Tweening.TweenCallback DOVirtual_DelayedCall_GetDelegate_member0_arg1(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0)
            return null;

        DG.Tweening.TweenCallback ret1 = JSMgr.getJSFunCSDelegateRel<DG.Tweening.TweenCallback>(objFunction.jsObjID);

        if (ret1 != null)
            return ret1;

        ret1 = new DG.Tweening.TweenCallback(
            delegate ()
            {
                // The wrapper captures objFunction and calls through JSMgr.vCall each time DOTween
                // invokes the callback, not once when the wrapper is created.
                JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID);
                return;
            }
        );
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, ret1);
        return ret1;
    }

    /// <summary>
    /// With argc 2, ignoreTimeScale is passed as true, which matches DOTween's default; with argc 3
    /// it is read from the third argument. Any other argc sets no return value but still reports
    /// true.
    /// </summary>
    static bool DOVirtual_DelayedCall__Single__TweenCallback__Boolean(JSVCall vc, int argc)
    {
        int i1 = argc;

        if (i1 == 2)
        {
            System.Single f1 = JSApi.getSingle((int)JSApi.GetType.Arg);
            // The callback may arrive either as a script function, which is wrapped through the
            // cached delegate helper, or as an object already holding a C# TweenCallback, which is
            // cast directly.
            DG.Tweening.TweenCallback f2 = JSDataExchangeMgr.GetJSArg<DG.Tweening.TweenCallback>(
                new JSDataExchangeMgr.DGetV<DG.Tweening.TweenCallback>(
                    delegate ()
                    {
                        if (JSApi.isFunctionS((int)JSApi.GetType.Arg))
                            return DOVirtual_DelayedCall_GetDelegate_member0_arg1(JSApi.getFunctionS((int)JSApi.GetType.Arg));

                        return (DG.Tweening.TweenCallback)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                    }
                )
            );
            JSMgr.datax.setObject((int)JSApi.SetType.Rval, DG.Tweening.DOVirtual.DelayedCall(f1, f2, true));
        }
        else if (i1 == 3)
        {
            System.Single f1 = JSApi.getSingle((int)JSApi.GetType.Arg);
            DG.Tweening.TweenCallback f2 = JSDataExchangeMgr.GetJSArg<DG.Tweening.TweenCallback>(
                new JSDataExchangeMgr.DGetV<DG.Tweening.TweenCallback>(
                    delegate ()
                    {
                        if (JSApi.isFunctionS((int)JSApi.GetType.Arg))
                            return DOVirtual_DelayedCall_GetDelegate_member0_arg1(JSApi.getFunctionS((int)JSApi.GetType.Arg));

                        return (DG.Tweening.TweenCallback)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                    }
                )
            );
            // Read after the callback because arguments are taken in parameter order; swapping
            // these reads would shift every value.
            System.Boolean f3 = JSApi.getBooleanS((int)JSApi.GetType.Arg);
            JSMgr.datax.setObject((int)JSApi.SetType.Rval, DG.Tweening.DOVirtual.DelayedCall(f1, f2, f3));
        }

        return true;
    }

    /// <summary>
    /// Eases between the first two floats at the position given by the third float, using the Ease
    /// enum, which arrives as an integer and is cast back.
    /// </summary>
    static bool DOVirtual_EasedValue__Single__Single__Single__Ease(JSVCall vc, int argc)
    {
        int i1 = argc;

        if (i1 == 4)
        {
            System.Single f1 = JSApi.getSingle((int)JSApi.GetType.Arg);
            System.Single f2 = JSApi.getSingle((int)JSApi.GetType.Arg);
            System.Single f3 = JSApi.getSingle((int)JSApi.GetType.Arg);
            DG.Tweening.Ease f4 = (DG.Tweening.Ease)JSApi.getEnum((int)JSApi.GetType.Arg);
            JSApi.setSingle((int)JSApi.SetType.Rval, DG.Tweening.DOVirtual.EasedValue(f1, f2, f3, f4));
        }

        return true;
    }

    /// <summary>
    /// Same as the four-argument Ease form plus one extra float for the matching EasedValue
    /// overload; it acts only when exactly five arguments are present.
    /// </summary>
    static bool DOVirtual_EasedValue__Single__Single__Single__Ease__Single(JSVCall vc, int argc)
    {
        int i1 = argc;

        if (i1 == 5)
        {
            System.Single f1 = JSApi.getSingle((int)JSApi.GetType.Arg);
            System.Single f2 = JSApi.getSingle((int)JSApi.GetType.Arg);
            System.Single f3 = JSApi.getSingle((int)JSApi.GetType.Arg);
            DG.Tweening.Ease f4 = (DG.Tweening.Ease)JSApi.getEnum((int)JSApi.GetType.Arg);
            System.Single f5 = JSApi.getSingle((int)JSApi.GetType.Arg);
            JSApi.setSingle((int)JSApi.SetType.Rval, DG.Tweening.DOVirtual.EasedValue(f1, f2, f3, f4, f5));
        }

        return true;
    }

    /// <summary>
    /// Six-argument form: the last two floats go to the EasedValue overload that takes two extra
    /// ease parameters.
    /// </summary>
    static bool DOVirtual_EasedValue__Single__Single__Single__Ease__Single__Single(JSVCall vc, int argc)
    {
        int i1 = argc;

        if (i1 == 6)
        {
            System.Single f1 = JSApi.getSingle((int)JSApi.GetType.Arg);
            System.Single f2 = JSApi.getSingle((int)JSApi.GetType.Arg);
            System.Single f3 = JSApi.getSingle((int)JSApi.GetType.Arg);
            DG.Tweening.Ease f4 = (DG.Tweening.Ease)JSApi.getEnum((int)JSApi.GetType.Arg);
            System.Single f5 = JSApi.getSingle((int)JSApi.GetType.Arg);
            System.Single f6 = JSApi.getSingle((int)JSApi.GetType.Arg);
            JSApi.setSingle((int)JSApi.SetType.Rval, DG.Tweening.DOVirtual.EasedValue(f1, f2, f3, f4, f5, f6));
        }

        return true;
    }

    /// <summary>
    /// Takes an AnimationCurve object instead of an Ease value as the fourth argument, and like the
    /// Ease form it runs only at argc 4.
    /// </summary>
    static bool DOVirtual_EasedValue__Single__Single__Single__AnimationCurve(JSVCall vc, int argc)
    {
        int i1 = argc;

        if (i1 == 4)
        {
            System.Single f1 = JSApi.getSingle((int)JSApi.GetType.Arg);
            System.Single f2 = JSApi.getSingle((int)JSApi.GetType.Arg);
            System.Single f3 = JSApi.getSingle((int)JSApi.GetType.Arg);
            UnityEngine.AnimationCurve f4 = (UnityEngine.AnimationCurve)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
            JSApi.setSingle((int)JSApi.SetType.Rval, DG.Tweening.DOVirtual.EasedValue(f1, f2, f3, f4));
        }

        return true;
    }

    /// <summary>
    /// Works like the DelayedCall helper, but the built delegate forwards DOTween's float value to
    /// the script function on every call.
    /// </summary>
    public static DG.Tweening.TweenCallback<System.Single> DOVirtual_Float_GetDelegate_member5_arg3(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0)
            return null;

        DG.Tweening.TweenCallback<System.Single> ret1 = JSMgr.getJSFunCSDelegateRel<DG.Tweening.TweenCallback<System.Single>>(objFunction.jsObjID);

        if (ret1 != null)
            return ret1;

        ret1 = new DG.Tweening.TweenCallback<System.Single>(
            delegate (System.Single value)
            {
                JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, value);
                return;
            }
        );
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, ret1);
        return ret1;
    }

    /// <summary>
    /// Creates a virtual float tween from the first value to the second over the third argument's
    /// duration, and its callback receives the current value as it updates; only argc 4 is handled.
    /// </summary>
    static bool DOVirtual_Float__Single__Single__Single__TweenCallbackT1_Single(JSVCall vc, int argc)
    {
        int i1 = argc;

        if (i1 == 4)
        {
            System.Single f1 = JSApi.getSingle((int)JSApi.GetType.Arg);
            System.Single f2 = JSApi.getSingle((int)JSApi.GetType.Arg);
            System.Single f3 = JSApi.getSingle((int)JSApi.GetType.Arg);
            DG.Tweening.TweenCallback<System.Single> f4 = JSDataExchangeMgr.GetJSArg<DG.Tweening.TweenCallback<System.Single>>(
                new JSDataExchangeMgr.DGetV<DG.Tweening.TweenCallback<System.Single>>(
                    delegate ()
                    {
                        if (JSApi.isFunctionS((int)JSApi.GetType.Arg))
                            return DOVirtual_Float_GetDelegate_member5_arg3(JSApi.getFunctionS((int)JSApi.GetType.Arg));

                        return (DG.Tweening.TweenCallback<System.Single>)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                    }
                )
            );
            JSMgr.datax.setObject((int)JSApi.SetType.Rval, DG.Tweening.DOVirtual.Float(f1, f2, f3, f4));
        }

        return true;
    }

    public static void __Register()
    {
        JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
        ci.type = typeof(DG.Tweening.DOVirtual);
        ci.fields = new JSMgr.CSCallbackField[]{
        };
        ci.properties = new JSMgr.CSCallbackProperty[]{
        };
        ci.constructors = new JSMgr.MethodCallBackInfo[]{
        };
        // Four entries share the name EasedValue and each checks its own argc; the Ease and
        // AnimationCurve forms both take four arguments, so the count alone does not tell them
        // apart.
        ci.methods = new JSMgr.MethodCallBackInfo[]{
            new JSMgr.MethodCallBackInfo(DOVirtual_DelayedCall__Single__TweenCallback__Boolean, "DelayedCall"),
            new JSMgr.MethodCallBackInfo(DOVirtual_EasedValue__Single__Single__Single__Ease, "EasedValue"),
            new JSMgr.MethodCallBackInfo(DOVirtual_EasedValue__Single__Single__Single__Ease__Single, "EasedValue"),
            new JSMgr.MethodCallBackInfo(DOVirtual_EasedValue__Single__Single__Single__Ease__Single__Single, "EasedValue"),
            new JSMgr.MethodCallBackInfo(DOVirtual_EasedValue__Single__Single__Single__AnimationCurve, "EasedValue"),
            new JSMgr.MethodCallBackInfo(DOVirtual_Float__Single__Single__Single__TweenCallbackT1_Single, "Float"),
        };
        // Nothing for DOVirtual is registered until this line adds the info to the shared list.
        JSMgr.allCallbackInfo.Add(ci);
    }

}
