/*
 * Exposes three SlotFramework classes, BigWinBehaviour, BigwinMoneyIncrease and BonusEnterEffect,
 * to a script runtime through JSMgr and JSApi callbacks. Each wrapper class has static callbacks
 * of three kinds: one constructor callback that links a new C# instance to the script object being
 * built, field accessors that read or write one field, and method callbacks that read arguments,
 * call the C# method and write any result to the return slot. Script functions passed where a
 * System.Action is expected are wrapped as C# delegates and cached by script object id. Nothing is
 * reachable from script until each class's __Register has run and added its CallbackInfo to
 * JSMgr.allCallbackInfo.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Bridges SlotFramework.BigWinBehaviour to script. The field and method callbacks act on the
/// instance found in vc.csObj, which JSMgr supplies per call, so they keep no per-object state of
/// their own.
/// </summary>
public class SlotFramework_BigWinBehaviour_G
{
    static private JSDataExchangeMgr.DGetV<UnityEngine.UI.Text[]> bwx = null;
    static private JSDataExchangeMgr.DGetV<UnityEngine.UI.Button[]> bwy = null;
    static private JSDataExchangeMgr.DGetV<UnityEngine.GameObject[]> bwz = null;
    static private JSDataExchangeMgr.DGetV<UnityEngine.GameObject[]> bxa = null;
    static private JSDataExchangeMgr.DGetV<System.Action> bxb = null;
    static private JSDataExchangeMgr.DGetV<System.Action> bxc = null;
    static private JSDataExchangeMgr.DGetV<System.Action> bxd = null;
    static private JSMgr.CSCallbackField bxe = null;
    static private JSMgr.CSCallbackField bxf = null;
    static private JSMgr.CSCallbackField bxg = null;
    static private JSMgr.CSCallbackField bxh = null;
    static private JSMgr.CSCallbackField bxi = null;
    static private JSMgr.CSCallbackField bxj = null;
    static private JSMgr.CSCallbackField bxk = null;
    static private JSMgr.CSCallbackMethod bxl = null;
    static private JSMgr.CSCallbackMethod bxm = null;
    static private JSMgr.CSCallbackMethod bxn = null;
    static private JSMgr.CSCallbackMethod bxo = null;
    static private JSMgr.CSCallbackMethod bxp = null;
    static private JSMgr.CSCallbackMethod bxq = null;
    public SlotFramework_BigWinBehaviour_G()
    {
    }
    /// <summary>
    /// Constructor callback, registered as ".ctor" in __Register, which pairs a fresh
    /// BigWinBehaviour with the script object being constructed.
    /// </summary>
    static private bool BigWinBehaviour_BigWinBehaviour(JSVCall vc, int argc) 
    {
        // The first argument read is the script-side object under construction, and its id is what
        // the C# instance gets linked to; it is read before the argument-count switch so it is
        // always consumed.
        int jsThis = JSApi.getObject((int)JSApi.GetType.Arg);
        JSApi.attachFinalizerObject(jsThis);
        // Removing the this-object from the count means case 0 matches a script call that passed
        // no real constructor arguments.
        --argc;
        switch (argc)
        {
            case 0:
            {
                JSMgr.addJSCSRel(jsThis, new SlotFramework.BigWinBehaviour(), false);
            
            }
            break;
        }
        // Returns true for any count, so a call with extra arguments creates and links no instance
        // and gives no sign of that to the caller.
        return true;
    }
    /// <summary>
    /// Accessor for the float DURATION_BIGWIN. vc.bGet picks the direction: a read writes the
    /// current value to the return slot, and a write consumes one float argument and stores it on
    /// the instance.
    /// </summary>
    static private void BigWinBehaviour_DURATION_BIGWIN(JSVCall vc)
    {
        if (vc.bGet)
        {
            SlotFramework.BigWinBehaviour _csObj = (SlotFramework.BigWinBehaviour)vc.csObj;
            System.Single result = _csObj.DURATION_BIGWIN;
            JSApi.setSingle((int)JSApi.SetType.Rval, result);
        }
        else
        {
            System.Single arg0 = JSApi.getSingle((int)JSApi.GetType.Arg);
            SlotFramework.BigWinBehaviour _csObj = (SlotFramework.BigWinBehaviour)vc.csObj;
            _csObj.DURATION_BIGWIN = arg0;
            
        }
    }
    /// <summary>
    /// Same get/set pattern as DURATION_BIGWIN, applied to the float DURATION_AMAZING.
    /// </summary>
    static private void BigWinBehaviour_DURATION_AMAZING(JSVCall vc)
    {
        if (vc.bGet)
        {
            SlotFramework.BigWinBehaviour _csObj = (SlotFramework.BigWinBehaviour)vc.csObj;
            System.Single result = _csObj.DURATION_AMAZING;
            JSApi.setSingle((int)JSApi.SetType.Rval, result);
        }
        else
        {
            System.Single arg0 = JSApi.getSingle((int)JSApi.GetType.Arg);
            SlotFramework.BigWinBehaviour _csObj = (SlotFramework.BigWinBehaviour)vc.csObj;
            _csObj.DURATION_AMAZING = arg0;
            
        }
    }
    /// <summary>
    /// Same get/set pattern again, for the float DURATION_INCREDIBLE.
    /// </summary>
    static private void BigWinBehaviour_DURATION_INCREDIBLE(JSVCall vc)
    {
        if (vc.bGet)
        {
            SlotFramework.BigWinBehaviour _csObj = (SlotFramework.BigWinBehaviour)vc.csObj;
            System.Single result = _csObj.DURATION_INCREDIBLE;
            JSApi.setSingle((int)JSApi.SetType.Rval, result);
        }
        else
        {
            System.Single arg0 = JSApi.getSingle((int)JSApi.GetType.Arg);
            SlotFramework.BigWinBehaviour _csObj = (SlotFramework.BigWinBehaviour)vc.csObj;
            _csObj.DURATION_INCREDIBLE = arg0;
            
        }
    }
    /// <summary>
    /// Accessor for the Text array _TextAni. A read converts the C# array into a script array, and
    /// a write builds a new C# array from a script array and replaces the field with it.
    /// </summary>
    static private void BigWinBehaviour__TextAni(JSVCall vc)
    {
        if (vc.bGet)
        {
            SlotFramework.BigWinBehaviour _csObj = (SlotFramework.BigWinBehaviour)vc.csObj;
            UnityEngine.UI.Text[] result = _csObj._TextAni;
            UnityEngine.UI.Text[] objs0_ = result;
            // A null field is sent as a length of 0, so script receives an empty array rather than
            // null.
            int length = objs0_ != null ? objs0_.Length : 0;
            for (int i = 0; objs0_ != null && i < length; i++)
            {
                // Each element is saved and then moved into slot i of the array being assembled.
                // With three Texts the saves land at indices 0, 1 and 2, and setArrayS below then
                // builds the array with length 3.
                JSMgr.datax.setObject((int)JSApi.SetType.SaveAndTempTrace, objs0_[i]);
                JSApi.moveSaveID2Arr(i);
            }
            JSApi.setArrayS((int)JSApi.SetType.Rval, length, true);
        }
        else
        {
            UnityEngine.UI.Text[] arg0 = JSDataExchangeMgr.GetJSArg<UnityEngine.UI.Text[]>(delegate() {
                // The array argument is read inside the delegate handed to GetJSArg, which runs
                // the conversion on demand.
                int objs0_ = JSApi.getObject((int)JSApi.GetType.Arg);
                // A script object id of 0 yields length 0, so a null script value is stored as an
                // empty Text array, never as null.
                int length = objs0_ == 0 ? 0 : JSApi.getArrayLength(objs0_);
                UnityEngine.UI.Text[] result = new UnityEngine.UI.Text[length];
                for (int i = 0; i < length; i++)
                {
                    // getElement fetches element i, which the next line takes back out with
                    // SaveAndRemove. For a script array of two elements this runs for i = 0 and 1
                    // and produces a C# array of length 2.
                    JSApi.getElement(objs0_, i);
                    // An element that is not a Text makes this cast throw InvalidCastException,
                    // and the field is then left unchanged because the assignment below is never
                    // reached.
                    result[i] = (UnityEngine.UI.Text)JSMgr.datax.getObject((int)JSApi.GetType.SaveAndRemove);
                }
                return result;
            });
            SlotFramework.BigWinBehaviour _csObj = (SlotFramework.BigWinBehaviour)vc.csObj;
            _csObj._TextAni = arg0;
            
        }
    }
    /// <summary>
    /// Same array get/set pattern as _TextAni, for the Button array _ButtonDim; an empty or null
    /// script value again becomes an empty array.
    /// </summary>
    static private void BigWinBehaviour__ButtonDim(JSVCall vc)
    {
        if (vc.bGet)
        {
            SlotFramework.BigWinBehaviour _csObj = (SlotFramework.BigWinBehaviour)vc.csObj;
            UnityEngine.UI.Button[] result = _csObj._ButtonDim;
            UnityEngine.UI.Button[] objs1_ = result;
            int length = objs1_ != null ? objs1_.Length : 0;
            for (int i = 0; objs1_ != null && i < length; i++)
            {
                JSMgr.datax.setObject((int)JSApi.SetType.SaveAndTempTrace, objs1_[i]);
                JSApi.moveSaveID2Arr(i);
            }
            JSApi.setArrayS((int)JSApi.SetType.Rval, length, true);
        }
        else
        {
            UnityEngine.UI.Button[] arg0 = JSDataExchangeMgr.GetJSArg<UnityEngine.UI.Button[]>(delegate() {
                int objs1_ = JSApi.getObject((int)JSApi.GetType.Arg);
                int length = objs1_ == 0 ? 0 : JSApi.getArrayLength(objs1_);
                UnityEngine.UI.Button[] result = new UnityEngine.UI.Button[length];
                for (int i = 0; i < length; i++)
                {
                    JSApi.getElement(objs1_, i);
                    result[i] = (UnityEngine.UI.Button)JSMgr.datax.getObject((int)JSApi.GetType.SaveAndRemove);
                }
                return result;
            });
            SlotFramework.BigWinBehaviour _csObj = (SlotFramework.BigWinBehaviour)vc.csObj;
            _csObj._ButtonDim = arg0;
            
        }
    }
    /// <summary>
    /// Same array get/set pattern, for the GameObject array _MainObJect.
    /// </summary>
    static private void BigWinBehaviour__MainObJect(JSVCall vc)
    {
        if (vc.bGet)
        {
            SlotFramework.BigWinBehaviour _csObj = (SlotFramework.BigWinBehaviour)vc.csObj;
            UnityEngine.GameObject[] result = _csObj._MainObJect;
            UnityEngine.GameObject[] objs2_ = result;
            int length = objs2_ != null ? objs2_.Length : 0;
            for (int i = 0; objs2_ != null && i < length; i++)
            {
                JSMgr.datax.setObject((int)JSApi.SetType.SaveAndTempTrace, objs2_[i]);
                JSApi.moveSaveID2Arr(i);
            }
            JSApi.setArrayS((int)JSApi.SetType.Rval, length, true);
        }
        else
        {
            UnityEngine.GameObject[] arg0 = JSDataExchangeMgr.GetJSArg<UnityEngine.GameObject[]>(delegate() {
                int objs2_ = JSApi.getObject((int)JSApi.GetType.Arg);
                int length = objs2_ == 0 ? 0 : JSApi.getArrayLength(objs2_);
                UnityEngine.GameObject[] result = new UnityEngine.GameObject[length];
                for (int i = 0; i < length; i++)
                {
                    JSApi.getElement(objs2_, i);
                    result[i] = (UnityEngine.GameObject)JSMgr.datax.getObject((int)JSApi.GetType.SaveAndRemove);
                }
                return result;
            });
            SlotFramework.BigWinBehaviour _csObj = (SlotFramework.BigWinBehaviour)vc.csObj;
            _csObj._MainObJect = arg0;
            
        }
    }
    /// <summary>
    /// Same array get/set pattern, for the GameObject array _Bigwins.
    /// </summary>
    static private void BigWinBehaviour__Bigwins(JSVCall vc)
    {
        if (vc.bGet)
        {
            SlotFramework.BigWinBehaviour _csObj = (SlotFramework.BigWinBehaviour)vc.csObj;
            UnityEngine.GameObject[] result = _csObj._Bigwins;
            UnityEngine.GameObject[] objs3_ = result;
            int length = objs3_ != null ? objs3_.Length : 0;
            for (int i = 0; objs3_ != null && i < length; i++)
            {
                JSMgr.datax.setObject((int)JSApi.SetType.SaveAndTempTrace, objs3_[i]);
                JSApi.moveSaveID2Arr(i);
            }
            JSApi.setArrayS((int)JSApi.SetType.Rval, length, true);
        }
        else
        {
            UnityEngine.GameObject[] arg0 = JSDataExchangeMgr.GetJSArg<UnityEngine.GameObject[]>(delegate() {
                int objs3_ = JSApi.getObject((int)JSApi.GetType.Arg);
                int length = objs3_ == 0 ? 0 : JSApi.getArrayLength(objs3_);
                UnityEngine.GameObject[] result = new UnityEngine.GameObject[length];
                for (int i = 0; i < length; i++)
                {
                    JSApi.getElement(objs3_, i);
                    result[i] = (UnityEngine.GameObject)JSMgr.datax.getObject((int)JSApi.GetType.SaveAndRemove);
                }
                return result;
            });
            SlotFramework.BigWinBehaviour _csObj = (SlotFramework.BigWinBehaviour)vc.csObj;
            _csObj._Bigwins = arg0;
            
        }
    }
    /// <summary>
    /// Calls ClearBigWin only when script passes no arguments; any other count skips the call and
    /// still returns true.
    /// </summary>
    static private bool BigWinBehaviour_ClearBigWin(JSVCall vc, int argc) 
    {
        switch (argc)
        {
            case 0:
            {
                SlotFramework.BigWinBehaviour _csObj = (SlotFramework.BigWinBehaviour)vc.csObj;
                _csObj.ClearBigWin();
            
            }
            break;
        }
        return true;
    }
    /// <summary>
    /// Reads one BigWinType argument through getEnum, calls GetAniSec with it and returns the float
    /// result; a count other than 1 returns nothing.
    /// </summary>
    static private bool BigWinBehaviour_GetAniSec__BigWinType(JSVCall vc, int argc) 
    {
        switch (argc)
        {
            case 1:
            {
                SlotFramework.BigWinType arg0 = (SlotFramework.BigWinType)JSApi.getEnum((int)JSApi.GetType.Arg);
                SlotFramework.BigWinBehaviour _csObj = (SlotFramework.BigWinBehaviour)vc.csObj;
                System.Single result = _csObj.GetAniSec(arg0);
                JSApi.setSingle((int)JSApi.SetType.Rval, result);
            
            }
            break;
        }
        return true;
    }
    /// <summary>
    /// Turns a script function into the System.Action passed as PlayBigWin's sixth argument. One
    /// delegate is kept per script object id, so passing the same function again yields the same
    /// delegate instance.
    /// </summary>
    public static System.Action BigWinBehaviour_PlayBigWin_GetDelegate_member2_arg5(CSRepresentedObject objFunction)
    {
        // A missing function object or an id of 0 gives null, so PlayBigWin receives a null
        // callback instead of a wrapper.
        if (objFunction == null || objFunction.jsObjID == 0) return null;
        System.Action objFunctionResult = JSMgr.getJSFunCSDelegateRel<System.Action>(objFunction.jsObjID);
        // A delegate already registered for this id is returned, so no second wrapper is made.
        if ((object)objFunctionResult != null) return objFunctionResult;
        objFunctionResult = delegate()
        {
            // Invoking the delegate calls the script function by id. The function's return value
            // is written to the return slot and is not passed back through the Action.
            JSMgr.vCall.CallJSFunctionValue((int)JSApi.SetType.Rval, objFunction.jsObjID);
            
        };
        
        // Recording the new delegate under the id is what lets the lookup above find it on the
        // next call.
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, objFunctionResult);
        return objFunctionResult;
    }
    /// <summary>
    /// Same wrapping and caching as the sixth-argument helper, used for PlayBigWin's seventh
    /// argument; both helpers share the one id-keyed cache.
    /// </summary>
    public static System.Action BigWinBehaviour_PlayBigWin_GetDelegate_member2_arg6(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0) return null;
        System.Action objFunctionResult = JSMgr.getJSFunCSDelegateRel<System.Action>(objFunction.jsObjID);
        if ((object)objFunctionResult != null) return objFunctionResult;
        objFunctionResult = delegate()
        {
            JSMgr.vCall.CallJSFunctionValue((int)JSApi.SetType.Rval, objFunction.jsObjID);
            
        };
        
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, objFunctionResult);
        return objFunctionResult;
    }
    /// <summary>
    /// Bridge for PlayBigWin, matched only when script passes exactly seven arguments.
    /// </summary>
    static private bool BigWinBehaviour_PlayBigWin__BigWinType__Int64__Single__Boolean__Text__Action__Action(JSVCall vc, int argc) 
    {
        switch (argc)
        {
            case 7:
            {
                // Each read with GetType.Arg consumes the next argument, so these reads must keep
                // the method's parameter order: enum, Int64, float, bool, Text, Action, Action.
                SlotFramework.BigWinType arg0 = (SlotFramework.BigWinType)JSApi.getEnum((int)JSApi.GetType.Arg);
                System.Int64 arg1 = JSApi.getInt64((int)JSApi.GetType.Arg);
                System.Single arg2 = JSApi.getSingle((int)JSApi.GetType.Arg);
                System.Boolean arg3 = JSApi.getBooleanS((int)JSApi.GetType.Arg);
                UnityEngine.UI.Text arg4 = (UnityEngine.UI.Text)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                // A script function is wrapped through the helper above; any other value is taken
                // as an object already holding a C# Action and is cast to it.
                System.Action arg5 = JSDataExchangeMgr.GetJSArg<System.Action>(delegate() {
                    if (JSApi.isFunctionS((int)JSApi.GetType.Arg)) return BigWinBehaviour_PlayBigWin_GetDelegate_member2_arg5(JSApi.getFunctionS((int)JSApi.GetType.Arg));
                    else return (System.Action)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                });
                System.Action arg6 = JSDataExchangeMgr.GetJSArg<System.Action>(delegate() {
                    if (JSApi.isFunctionS((int)JSApi.GetType.Arg)) return BigWinBehaviour_PlayBigWin_GetDelegate_member2_arg6(JSApi.getFunctionS((int)JSApi.GetType.Arg));
                    else return (System.Action)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                });
                SlotFramework.BigWinBehaviour _csObj = (SlotFramework.BigWinBehaviour)vc.csObj;
                System.Boolean result = _csObj.PlayBigWin(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
                // The bool returned by PlayBigWin is passed back to script as the call's result.
                JSApi.setBooleanS((int)JSApi.SetType.Rval, result);
            
            }
            break;
        }
        return true;
    }
    /// <summary>
    /// Wraps and caches a script function as the System.Action for SkipToLast, the same way the
    /// PlayBigWin helpers do.
    /// </summary>
    public static System.Action BigWinBehaviour_SkipToLast_GetDelegate_member3_arg0(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0) return null;
        System.Action objFunctionResult = JSMgr.getJSFunCSDelegateRel<System.Action>(objFunction.jsObjID);
        if ((object)objFunctionResult != null) return objFunctionResult;
        objFunctionResult = delegate(
        )
        {
            JSMgr.vCall.CallJSFunctionValue((int)JSApi.SetType.Rval, objFunction.jsObjID);
            
        };
        
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, objFunctionResult);
        return objFunctionResult;
    }
    /// <summary>
    /// Bridge for SkipToLast, which takes one Action that is either a wrapped script function or an
    /// existing C# delegate.
    /// </summary>
    static private bool BigWinBehaviour_SkipToLast__Action(JSVCall vc, int argc) 
    {
        switch (argc)
        {
            case 1:
            {
                System.Action arg0 = JSDataExchangeMgr.GetJSArg<System.Action>(delegate() {
                    if (JSApi.isFunctionS((int)JSApi.GetType.Arg)) return BigWinBehaviour_SkipToLast_GetDelegate_member3_arg0(JSApi.getFunctionS((int)JSApi.GetType.Arg));
                    else return (System.Action)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                });
                SlotFramework.BigWinBehaviour _csObj = (SlotFramework.BigWinBehaviour)vc.csObj;
                _csObj.SkipToLast(arg0);
            
            }
            break;
        }
        return true;
    }
    /// <summary>
    /// Calls StopBigWin when script passes no arguments; other counts do nothing.
    /// </summary>
    static private bool BigWinBehaviour_StopBigWin(JSVCall vc, int argc) 
    {
        switch (argc)
        {
            case 0:
            {
                SlotFramework.BigWinBehaviour _csObj = (SlotFramework.BigWinBehaviour)vc.csObj;
                _csObj.StopBigWin();
            
            }
            break;
        }
        return true;
    }
    /// <summary>
    /// Builds the CallbackInfo for BigWinBehaviour and adds it to JSMgr.allCallbackInfo; script
    /// cannot reach any callback in this class until this has run.
    /// </summary>
    static public void __Register()
    {
        JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
        ci.type = typeof(SlotFramework.BigWinBehaviour);
        // The seven field accessors each serve both reads and writes, which is why fields are
        // registered as single callbacks rather than getter and setter pairs.
        ci.fields = new JSMgr.CSCallbackField[]
        {
            BigWinBehaviour_DURATION_BIGWIN,
            BigWinBehaviour_DURATION_AMAZING,
            BigWinBehaviour_DURATION_INCREDIBLE,
            BigWinBehaviour__TextAni,
            BigWinBehaviour__ButtonDim,
            BigWinBehaviour__MainObJect,
            BigWinBehaviour__Bigwins,
        };
        
        // No properties are exposed, so the list stays empty.
        ci.properties = new JSMgr.CSCallbackProperty[]
        {
        };
        
        // The constructor is registered under the name ".ctor".
        ci.constructors = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(BigWinBehaviour_BigWinBehaviour, ".ctor"),
        };
        
        // Each method callback is registered with the C# method name it serves; the
        // overloaded-looking callback names collapse to plain names such as "PlayBigWin".
        ci.methods = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(BigWinBehaviour_ClearBigWin, "ClearBigWin"),
            new JSMgr.MethodCallBackInfo(BigWinBehaviour_GetAniSec__BigWinType, "GetAniSec"),
            new JSMgr.MethodCallBackInfo(BigWinBehaviour_PlayBigWin__BigWinType__Int64__Single__Boolean__Text__Action__Action, "PlayBigWin"),
            new JSMgr.MethodCallBackInfo(BigWinBehaviour_SkipToLast__Action, "SkipToLast"),
            new JSMgr.MethodCallBackInfo(BigWinBehaviour_StopBigWin, "StopBigWin"),
        };
        
        // Registration only appends, so calling __Register twice adds a second entry for the same
        // type.
        JSMgr.allCallbackInfo.Add(ci);
        
    }
}
/// <summary>
/// Bridges SlotFramework.BigwinMoneyIncrease to script, with a constructor and eight methods but no
/// fields or properties.
/// </summary>
public class SlotFramework_BigwinMoneyIncrease_G
{
    static private JSDataExchangeMgr.DGetV<System.Action> bxy = null;
    static private JSDataExchangeMgr.DGetV<System.Action> bxz = null;
    static private JSMgr.CSCallbackMethod bya = null;
    static private JSMgr.CSCallbackMethod byb = null;
    static private JSMgr.CSCallbackMethod byc = null;
    static private JSMgr.CSCallbackMethod byd = null;
    static private JSMgr.CSCallbackMethod bye = null;
    static private JSMgr.CSCallbackMethod byf = null;
    static private JSMgr.CSCallbackMethod byg = null;
    static private JSMgr.CSCallbackMethod byh = null;
    static private JSMgr.CSCallbackMethod byi = null;
    public SlotFramework_BigwinMoneyIncrease_G()
    {
    }
    /// <summary>
    /// Constructor callback with the same shape as BigWinBehaviour's: the first argument is the
    /// script this-object, and only zero remaining arguments creates and links an instance.
    /// </summary>
    static private bool BigwinMoneyIncrease_BigwinMoneyIncrease(JSVCall vc, int argc) 
    {
        int jsThis = JSApi.getObject((int)JSApi.GetType.Arg);
        JSApi.attachFinalizerObject(jsThis);
        --argc;
        switch (argc)
        {
            case 0:
            {
                JSMgr.addJSCSRel(jsThis, new SlotFramework.BigwinMoneyIncrease(), false);
            
            }
            break;
        }
        return true;
    }
    /// <summary>
    /// Wraps and caches a script function as the Action passed as BigwinStart's fourth argument,
    /// keeping one delegate per script object id.
    /// </summary>
    public static System.Action BigwinMoneyIncrease_BigwinStart_GetDelegate_member0_arg3(CSRepresentedObject objFunction)
    {
        // Null or an id of 0 gives a null Action.
        if (objFunction == null || objFunction.jsObjID == 0) return null;
        System.Action objFunctionResult = JSMgr.getJSFunCSDelegateRel<System.Action>(objFunction.jsObjID);
        if ((object)objFunctionResult != null) return objFunctionResult;
        objFunctionResult = delegate(
        )
        {
            // Running the delegate invokes the script function by id and discards its return value
            // from the Action's point of view.
            JSMgr.vCall.CallJSFunctionValue((int)JSApi.SetType.Rval, objFunction.jsObjID);
            
        };
        
        // Registering the delegate lets later calls with the same function reuse it.
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, objFunctionResult);
        return objFunctionResult;
    }
    /// <summary>
    /// Bridge for BigwinStart, expecting four arguments read in order: two Int64 values, a
    /// BigWinType and an Action.
    /// </summary>
    static private bool BigwinMoneyIncrease_BigwinStart__Int64__Int64__BigWinType__Action(JSVCall vc, int argc) 
    {
        switch (argc)
        {
            case 4:
            {
                System.Int64 arg0 = JSApi.getInt64((int)JSApi.GetType.Arg);
                System.Int64 arg1 = JSApi.getInt64((int)JSApi.GetType.Arg);
                // The enum is read as a raw value and cast, so a number with no matching
                // BigWinType member still passes through unchanged.
                SlotFramework.BigWinType arg2 = (SlotFramework.BigWinType)JSApi.getEnum((int)JSApi.GetType.Arg);
                System.Action arg3 = JSDataExchangeMgr.GetJSArg<System.Action>(delegate() {
                    if (JSApi.isFunctionS((int)JSApi.GetType.Arg)) return BigwinMoneyIncrease_BigwinStart_GetDelegate_member0_arg3(JSApi.getFunctionS((int)JSApi.GetType.Arg));
                    else return (System.Action)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                });
                SlotFramework.BigwinMoneyIncrease _csObj = (SlotFramework.BigwinMoneyIncrease)vc.csObj;
                _csObj.BigwinStart(arg0, arg1, arg2, arg3);
            
            }
            break;
        }
        return true;
    }
    /// <summary>
    /// Calls getTargetValue and returns the Int64 result to script when no arguments are passed.
    /// </summary>
    static private bool BigwinMoneyIncrease_getTargetValue(JSVCall vc, int argc) 
    {
        switch (argc)
        {
            case 0:
            {
                SlotFramework.BigwinMoneyIncrease _csObj = (SlotFramework.BigwinMoneyIncrease)vc.csObj;
                System.Int64 result = _csObj.getTargetValue();
                JSApi.setInt64((int)JSApi.SetType.Rval, result);
            
            }
            break;
        }
        return true;
    }
    /// <summary>
    /// Calls isComplete and returns its bool to script when no arguments are passed.
    /// </summary>
    static private bool BigwinMoneyIncrease_isComplete(JSVCall vc, int argc) 
    {
        switch (argc)
        {
            case 0:
            {
                SlotFramework.BigwinMoneyIncrease _csObj = (SlotFramework.BigwinMoneyIncrease)vc.csObj;
                System.Boolean result = _csObj.isComplete();
                JSApi.setBooleanS((int)JSApi.SetType.Rval, result);
            
            }
            break;
        }
        return true;
    }
    /// <summary>
    /// Bridge for setSoundKey; the two strings are read in order, so the first script argument
    /// always becomes the first parameter.
    /// </summary>
    static private bool BigwinMoneyIncrease_setSoundKey__String__String(JSVCall vc, int argc) 
    {
        switch (argc)
        {
            case 2:
            {
                System.String arg0 = JSApi.getStringS((int)JSApi.GetType.Arg);
                System.String arg1 = JSApi.getStringS((int)JSApi.GetType.Arg);
                SlotFramework.BigwinMoneyIncrease _csObj = (SlotFramework.BigwinMoneyIncrease)vc.csObj;
                _csObj.setSoundKey(arg0, arg1);
            
            }
            break;
        }
        return true;
    }
    /// <summary>
    /// Bridge for setSuffix, passing one string argument.
    /// </summary>
    static private bool BigwinMoneyIncrease_setSuffix__String(JSVCall vc, int argc) 
    {
        switch (argc)
        {
            case 1:
            {
                System.String arg0 = JSApi.getStringS((int)JSApi.GetType.Arg);
                SlotFramework.BigwinMoneyIncrease _csObj = (SlotFramework.BigwinMoneyIncrease)vc.csObj;
                _csObj.setSuffix(arg0);
            
            }
            break;
        }
        return true;
    }
    /// <summary>
    /// Bridge for setUIText; the argument is cast to Text, so any other object type throws
    /// InvalidCastException before setUIText runs.
    /// </summary>
    static private bool BigwinMoneyIncrease_setUIText__Text(JSVCall vc, int argc) 
    {
        switch (argc)
        {
            case 1:
            {
                UnityEngine.UI.Text arg0 = (UnityEngine.UI.Text)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                SlotFramework.BigwinMoneyIncrease _csObj = (SlotFramework.BigwinMoneyIncrease)vc.csObj;
                _csObj.setUIText(arg0);
            
            }
            break;
        }
        return true;
    }
    /// <summary>
    /// Bridge for skip, passing one bool argument.
    /// </summary>
    static private bool BigwinMoneyIncrease_skip__Boolean(JSVCall vc, int argc) 
    {
        switch (argc)
        {
            case 1:
            {
                System.Boolean arg0 = JSApi.getBooleanS((int)JSApi.GetType.Arg);
                SlotFramework.BigwinMoneyIncrease _csObj = (SlotFramework.BigwinMoneyIncrease)vc.csObj;
                _csObj.skip(arg0);
            
            }
            break;
        }
        return true;
    }
    /// <summary>
    /// Wraps and caches a script function as the Action passed as start's fifth argument, sharing
    /// the same id-keyed cache as the other helpers.
    /// </summary>
    public static System.Action BigwinMoneyIncrease_start_GetDelegate_member7_arg4(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0) return null;
        System.Action objFunctionResult = JSMgr.getJSFunCSDelegateRel<System.Action>(objFunction.jsObjID);
        if ((object)objFunctionResult != null) return objFunctionResult;
        objFunctionResult = delegate(
        )
        {
            JSMgr.vCall.CallJSFunctionValue((int)JSApi.SetType.Rval, objFunction.jsObjID);
            
        };
        
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, objFunctionResult);
        return objFunctionResult;
    }
    /// <summary>
    /// Bridge for start, expecting five arguments in order: two Int64 values, a float, a bool and
    /// an Action.
    /// </summary>
    static private bool BigwinMoneyIncrease_start__Int64__Int64__Single__Boolean__Action(JSVCall vc, int argc) 
    {
        switch (argc)
        {
            case 5:
            {
                System.Int64 arg0 = JSApi.getInt64((int)JSApi.GetType.Arg);
                System.Int64 arg1 = JSApi.getInt64((int)JSApi.GetType.Arg);
                System.Single arg2 = JSApi.getSingle((int)JSApi.GetType.Arg);
                System.Boolean arg3 = JSApi.getBooleanS((int)JSApi.GetType.Arg);
                // A script function is wrapped through the helper above; any other value is cast
                // to an existing C# Action.
                System.Action arg4 = JSDataExchangeMgr.GetJSArg<System.Action>(delegate() {
                    if (JSApi.isFunctionS((int)JSApi.GetType.Arg)) return BigwinMoneyIncrease_start_GetDelegate_member7_arg4(JSApi.getFunctionS((int)JSApi.GetType.Arg));
                    else return (System.Action)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                });
                SlotFramework.BigwinMoneyIncrease _csObj = (SlotFramework.BigwinMoneyIncrease)vc.csObj;
                _csObj.start(arg0, arg1, arg2, arg3, arg4);
            
            }
            break;
        }
        return true;
    }
    /// <summary>
    /// Builds and appends the CallbackInfo for BigwinMoneyIncrease so its constructor and methods
    /// become callable from script.
    /// </summary>
    static public void __Register()
    {
        JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
        ci.type = typeof(SlotFramework.BigwinMoneyIncrease);
        // This type exposes no fields, so the field list stays empty.
        ci.fields = new JSMgr.CSCallbackField[]
        {
        };
        
        ci.properties = new JSMgr.CSCallbackProperty[]
        {
        };
        
        ci.constructors = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(BigwinMoneyIncrease_BigwinMoneyIncrease, ".ctor"),
        };
        
        // The eight methods are registered under their C# names, including lower-case ones such as
        // "start" and "skip".
        ci.methods = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(BigwinMoneyIncrease_BigwinStart__Int64__Int64__BigWinType__Action, "BigwinStart"),
            new JSMgr.MethodCallBackInfo(BigwinMoneyIncrease_getTargetValue, "getTargetValue"),
            new JSMgr.MethodCallBackInfo(BigwinMoneyIncrease_isComplete, "isComplete"),
            new JSMgr.MethodCallBackInfo(BigwinMoneyIncrease_setSoundKey__String__String, "setSoundKey"),
            new JSMgr.MethodCallBackInfo(BigwinMoneyIncrease_setSuffix__String, "setSuffix"),
            new JSMgr.MethodCallBackInfo(BigwinMoneyIncrease_setUIText__Text, "setUIText"),
            new JSMgr.MethodCallBackInfo(BigwinMoneyIncrease_skip__Boolean, "skip"),
            new JSMgr.MethodCallBackInfo(BigwinMoneyIncrease_start__Int64__Int64__Single__Boolean__Action, "start"),
        };
        
        JSMgr.allCallbackInfo.Add(ci);
        
    }
}
/// <summary>
/// Bridges SlotFramework.BonusEnterEffect to script through one Animation field and one method that
/// takes a completion Action.
/// </summary>
public class SlotFramework_BonusEnterEffect_G
{
    static private JSDataExchangeMgr.DGetV<System.Action> byl = null;
    static private JSMgr.CSCallbackField bym = null;
    static private JSMgr.CSCallbackMethod byn = null;
    static private JSMgr.CSCallbackMethod byo = null;
    public SlotFramework_BonusEnterEffect_G()
    {
    }
    /// <summary>
    /// Constructor callback with the same shape as the others: it reads and links the this-object,
    /// and creates an instance only when no further arguments follow.
    /// </summary>
    static private bool BonusEnterEffect_BonusEnterEffect(JSVCall vc, int argc) 
    {
        int jsThis = JSApi.getObject((int)JSApi.GetType.Arg);
        JSApi.attachFinalizerObject(jsThis);
        --argc;
        switch (argc)
        {
            case 0:
            {
                JSMgr.addJSCSRel(jsThis, new SlotFramework.BonusEnterEffect(), false);
            
            }
            break;
        }
        return true;
    }
    /// <summary>
    /// Accessor for the single Animation field ani. Unlike the array fields it passes one object
    /// straight through, with no element loop.
    /// </summary>
    static private void BonusEnterEffect_ani(JSVCall vc)
    {
        if (vc.bGet)
        {
            SlotFramework.BonusEnterEffect _csObj = (SlotFramework.BonusEnterEffect)vc.csObj;
            UnityEngine.Animation result = _csObj.ani;
            JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
        }
        else
        {
            // A value that is not an Animation makes this cast throw InvalidCastException, and the
            // field keeps its old value.
            UnityEngine.Animation arg0 = (UnityEngine.Animation)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
            SlotFramework.BonusEnterEffect _csObj = (SlotFramework.BonusEnterEffect)vc.csObj;
            _csObj.ani = arg0;
            
        }
    }
    /// <summary>
    /// Wraps and caches a script function as the Action handed to startAni, so the same function
    /// always maps to the same delegate.
    /// </summary>
    public static System.Action BonusEnterEffect_startAni_GetDelegate_member0_arg0(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0) return null;
        System.Action objFunctionResult = JSMgr.getJSFunCSDelegateRel<System.Action>(objFunction.jsObjID);
        if ((object)objFunctionResult != null) return objFunctionResult;
        objFunctionResult = delegate(
        )
        {
            JSMgr.vCall.CallJSFunctionValue((int)JSApi.SetType.Rval, objFunction.jsObjID);
            
        };
        
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, objFunctionResult);
        return objFunctionResult;
    }
    /// <summary>
    /// Bridge for startAni, which takes one Action, either a wrapped script function or an existing
    /// C# delegate.
    /// </summary>
    static private bool BonusEnterEffect_startAni__Action(JSVCall vc, int argc) 
    {
        switch (argc)
        {
            case 1:
            {
                System.Action arg0 = JSDataExchangeMgr.GetJSArg<System.Action>(delegate() {
                    if (JSApi.isFunctionS((int)JSApi.GetType.Arg)) return BonusEnterEffect_startAni_GetDelegate_member0_arg0(JSApi.getFunctionS((int)JSApi.GetType.Arg));
                    else return (System.Action)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                });
                SlotFramework.BonusEnterEffect _csObj = (SlotFramework.BonusEnterEffect)vc.csObj;
                _csObj.startAni(arg0);
            
            }
            break;
        }
        return true;
    }
    /// <summary>
    /// Builds and appends the CallbackInfo for BonusEnterEffect, listing its one field accessor,
    /// its constructor and startAni.
    /// </summary>
    static public void __Register()
    {
        JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
        ci.type = typeof(SlotFramework.BonusEnterEffect);
        ci.fields = new JSMgr.CSCallbackField[]
        {
            BonusEnterEffect_ani,
        };
        
        ci.properties = new JSMgr.CSCallbackProperty[]
        {
        };
        
        ci.constructors = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(BonusEnterEffect_BonusEnterEffect, ".ctor"),
        };
        
        ci.methods = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(BonusEnterEffect_startAni__Action, "startAni"),
        };
        
        JSMgr.allCallbackInfo.Add(ci);
        
    }
}
