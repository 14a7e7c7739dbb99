/// <summary>
/// Exposes SlotFramework.Expectation to script code. __Register builds one callback table with a
/// constructor, seven methods and no fields or properties, then adds it to JSMgr.allCallbackInfo.
/// Each callback switches on the script argument count, reads the arguments in parameter order
/// through JSApi or JSMgr.datax, and forwards them to the Expectation held in vc.csObj. An argument
/// count with no matching case does nothing, and every callback returns true either way. A script
/// function passed to addConditionFunction is wrapped in a FnChecker once per script function id,
/// and that wrapper is reused on later calls.
/// </summary>
public class SlotFramework_Expectation_G
{
    public static void __Register()
    {
        // The table describes one C# type, and only the members listed in its arrays are wired to
        // callbacks.
        JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
        ci.type = typeof(global::SlotFramework.Expectation);
        // The field and property arrays are empty, so script code reaches Expectation state only
        // through the methods registered below.
        ci.fields = new JSMgr.CSCallbackField[]
        {
        };
        ci.properties = new JSMgr.CSCallbackProperty[]
        {
        };
        ci.constructors = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(Expectation_Expectation, ".ctor"),
        };
        // Each entry pairs a dispatcher with the script-facing name written beside it; for
        // example, getExpect routes to the callback that reads four object arguments.
        ci.methods = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(Expectation_addConditionData__Int32_Array__Int32_Array__Int32__Int32__ConditionType__Int32, "addConditionData"),
            new JSMgr.MethodCallBackInfo(Expectation_addConditionFunction__FnChecker, "addConditionFunction"),
            new JSMgr.MethodCallBackInfo(Expectation_Clear, "Clear"),
            new JSMgr.MethodCallBackInfo(Expectation_getExpect__ReelsData__ReelStopPos__SlotCells__ListInt, "getExpect"),
            new JSMgr.MethodCallBackInfo(Expectation_setCurrentSpinMode__Int32, "setCurrentSpinMode"),
            new JSMgr.MethodCallBackInfo(Expectation_setPayLinesData__PayLinesData, "setPayLinesData"),
            new JSMgr.MethodCallBackInfo(Expectation_setReelRowCount__Int32, "setReelRowCount"),
        };
        // Nothing in the table takes effect until it is appended here.
        JSMgr.allCallbackInfo.Add(ci);
    }


    static private bool Expectation_Expectation(JSVCall vc, int argc)
    {
        // The first value read is the script object being constructed, and argc counts it too, so
        // argc is reduced by one before matching: an incoming argc of 1 lands in case 0.
        var ret = JSApi.getObject(0);
        JSApi.attachFinalizerObject(ret);
        argc -= 1;
        switch (argc)
        {
            case 0:
                {
                    // Links the script object to a new Expectation. Any other argument count skips
                    // this step and leaves the script object with no C# partner.
                    JSMgr.addJSCSRel(ret, new global::SlotFramework.Expectation());
                    return true;
                }
        }

        return true;
    }

    static private bool Expectation_addConditionData__Int32_Array__Int32_Array__Int32__Int32__ConditionType__Int32(JSVCall vc, int argc)
    {
        switch (argc)
        {
            // Five arguments: two int arrays, two ints and a ConditionType. This case calls
            // addConditionData without the trailing int that case 6 passes.
            case 5:
                {
                    // A handle of 0 becomes an empty array rather than null. Otherwise each
                    // element is fetched with getElement and read as an int, so a script array [4,
                    // 7] becomes new int[] { 4, 7 }.
                    var arg0 = JSDataExchangeMgr.GetJSArg<int[]>(() =>
                    {
                        var ret = JSApi.getObject(0);
                        var len = ret == 0 ? 0 : JSApi.getArrayLength(ret);
                        var result = new int[len];
                        for (int i = 0; i < len; i++)
                        {
                            JSApi.getElement(ret, i);
                            result[i] = JSApi.getInt32(3);
                        }
                        return result;
                    });
                    var arg1 = JSDataExchangeMgr.GetJSArg<int[]>(() =>
                    {
                        var ret = JSApi.getObject(0);
                        var len = ret == 0 ? 0 : JSApi.getArrayLength(ret);
                        var result = new int[len];
                        for (int i = 0; i < len; i++)
                        {
                            JSApi.getElement(ret, i);
                            result[i] = JSApi.getInt32(3);
                        }
                        return result;
                    });
                    // arg2 and arg3 are both read with the same 0 yet receive different values, so
                    // the order of these reads is what maps script arguments to parameters.
                    // Reordering them would swap the two ints.
                    var arg2 = JSApi.getInt32(0);
                    var arg3 = JSApi.getInt32(0);
                    // The enum arrives as an integer and is cast without a range check, so an
                    // out-of-range number becomes an undeclared ConditionType value.
                    var arg4 = (global::SlotFramework.Expectation.ConditionType)JSApi.getEnum(0);
                    (vc.csObj as global::SlotFramework.Expectation).addConditionData(arg0, arg1, arg2, arg3, arg4);
                    return true;
                }
            case 6:
                {
                    var arg0 = JSDataExchangeMgr.GetJSArg<int[]>(() =>
                    {
                        var ret = JSApi.getObject(0);
                        var len = ret == 0 ? 0 : JSApi.getArrayLength(ret);
                        var result = new int[len];
                        for (int i = 0; i < len; i++)
                        {
                            JSApi.getElement(ret, i);
                            result[i] = JSApi.getInt32(3);
                        }
                        return result;
                    });
                    var arg1 = JSDataExchangeMgr.GetJSArg<int[]>(() =>
                    {
                        var ret = JSApi.getObject(0);
                        var len = ret == 0 ? 0 : JSApi.getArrayLength(ret);
                        var result = new int[len];
                        for (int i = 0; i < len; i++)
                        {
                            JSApi.getElement(ret, i);
                            result[i] = JSApi.getInt32(3);
                        }
                        return result;
                    });
                    var arg2 = JSApi.getInt32(0);
                    var arg3 = JSApi.getInt32(0);
                    var arg4 = (global::SlotFramework.Expectation.ConditionType)JSApi.getEnum(0);
                    // Only the six-argument case reads this trailing int.
                    var arg5 = JSApi.getInt32(0);
                    (vc.csObj as global::SlotFramework.Expectation).addConditionData(arg0, arg1, arg2, arg3, arg4, arg5);
                    return true;
                }
        }

        return true;
    }

    /// <summary>
    /// Returns null for a missing function or an id of 0. Otherwise it first looks for a delegate
    /// already tied to this script function id, so passing the same function twice yields the same
    /// FnChecker instance. On a miss it builds a wrapper that forwards its four parameters to the
    /// script function, records it under the id and returns it.
    /// </summary>
    public static global::SlotFramework.CExpectationData.FnChecker Expectation_addConditionFunction_GetDelegate_member1_arg0(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0)
            return null;
        var fun = JSMgr.getJSFunCSDelegateRel<global::SlotFramework.CExpectationData.FnChecker>(objFunction.jsObjID);
        if (fun != null)
            return fun;
        var fn = new global::SlotFramework.CExpectationData.FnChecker((p0, p1, p2, p3) =>
        {
            // Anything the script call produces is discarded, because FnChecker's body is a single
            // statement.
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, p0, p1, p2, p3);
        });
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fn);
        return fn;
    }

    static private bool Expectation_addConditionFunction__FnChecker(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    var arg0 = JSDataExchangeMgr.GetJSArg<global::SlotFramework.CExpectationData.FnChecker>(() =>
                    {
                        // A script function is wrapped through the cached helper. Anything else is
                        // treated as an existing C# object and cast: null passes through, and a
                        // value that is not a FnChecker throws InvalidCastException.
                        if (JSApi.isFunctionS(0))
                            return Expectation_addConditionFunction_GetDelegate_member1_arg0(JSApi.getFunctionS(0));
                        else
                            return (global::SlotFramework.CExpectationData.FnChecker)JSMgr.datax.getObject(0);
                    });
                    (vc.csObj as global::SlotFramework.Expectation).addConditionFunction(arg0);
                    return true;
                }
        }

        return true;
    }

    /// <summary>
    /// If vc.csObj is not an Expectation, the as cast yields null and the call throws
    /// NullReferenceException; this holds for every instance callback in this class.
    /// </summary>
    static private bool Expectation_Clear(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 0:
                {
                    (vc.csObj as global::SlotFramework.Expectation).Clear();
                    return true;
                }
        }

        return true;
    }

    static private bool Expectation_getExpect__ReelsData__ReelStopPos__SlotCells__ListInt(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 4:
                {
                    // The four objects are read in parameter order and cast directly. A null
                    // passes through, while a wrong type throws InvalidCastException before
                    // getExpect runs.
                    var arg0 = (global::SlotFramework.ReelsData)JSMgr.datax.getObject(0);
                    var arg1 = (global::SlotFramework.ReelStopPos)JSMgr.datax.getObject(0);
                    var arg2 = (global::SlotFramework.SlotCells)JSMgr.datax.getObject(0);
                    var arg3 = (global::SlotFramework.ListInt)JSMgr.datax.getObject(0);
                    (vc.csObj as global::SlotFramework.Expectation).getExpect(arg0, arg1, arg2, arg3);
                    return true;
                }
        }

        return true;
    }

    static private bool Expectation_setCurrentSpinMode__Int32(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    // The spin mode is passed on as a raw int; no value is checked here.
                    var arg0 = JSApi.getInt32(0);
                    (vc.csObj as global::SlotFramework.Expectation).setCurrentSpinMode(arg0);
                    return true;
                }
        }

        return true;
    }

    static private bool Expectation_setPayLinesData__PayLinesData(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    // The same direct-cast rule as getExpect applies to the PayLinesData argument.
                    var arg0 = (global::SlotFramework.PayLinesData)JSMgr.datax.getObject(0);
                    (vc.csObj as global::SlotFramework.Expectation).setPayLinesData(arg0);
                    return true;
                }
        }

        return true;
    }

    static private bool Expectation_setReelRowCount__Int32(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    // The row count is forwarded unchanged, so zero or negative values reach
                    // setReelRowCount as given.
                    var arg0 = JSApi.getInt32(0);
                    (vc.csObj as global::SlotFramework.Expectation).setReelRowCount(arg0);
                    return true;
                }
        }

        return true;
    }
}
