/*
 * Exposes SlotFramework.ReelData to JavaScript through JSApi and JSMgr, so script code can build
 * reels, read and write their symbols, and call their methods. Each static wrapper reads its
 * arguments from JSApi and casts vc.csObj, the C# object bound to the calling script object, to
 * ReelData. It then forwards the call and writes any result back as the return value. The wrappers
 * are private, and __Register's entry in JSMgr.allCallbackInfo is the only shown route to them. A
 * wrapper whose argument count matches none of its cases does nothing but still returns true.
 */
using System.Collections.Generic;

using SlotFramework;

public class SlotFramework_ReelData_G
{
	static JSMgr.CSCallbackProperty countCallback;
	static JSMgr.CSCallbackProperty itemCallback;
	static JSMgr.CSCallbackMethod ctorCallback;
	static JSMgr.CSCallbackMethod ctor1Callback;
	static JSMgr.CSCallbackMethod addCallback;
	static JSMgr.CSCallbackMethod clearCallback;
	static JSMgr.CSCallbackMethod clearAllParamCallback;
	static JSMgr.CSCallbackMethod cloneCallback;
	static JSMgr.CSCallbackMethod debugLogCallback;
	static JSMgr.CSCallbackMethod getMaxSymbolCountOnDisplayCallback;
	static JSMgr.CSCallbackMethod getSafeIndexCallback;
	static JSMgr.CSCallbackMethod getSymbolAtStopPosCallback;
	static JSMgr.CSCallbackMethod getSymbolShownCountCallback;
	static JSMgr.CSCallbackMethod makeStackedCallback;
	static JSMgr.CSCallbackMethod nudgeCountCallback;
	static JSMgr.CSCallbackMethod nudgeCount2Callback;
	static JSMgr.CSCallbackMethod replaceCallback;
	static JSMgr.CSCallbackMethod replaceAllCallback;
	static JSMgr.CSCallbackMethod sameSymbolAdjacentCallback;
	public SlotFramework_ReelData_G()
	{
	}

    /// <summary>
    /// Binding for the parameterless ReelData constructor. The first argument is the script object
    /// being constructed: its id is taken, a finalizer is attached, and it is removed from argc so
    /// the rest can be compared with the constructor's parameters. With nothing left, addJSCSRel
    /// ties a new ReelData to that id. With any other count no C# object is created, yet true is
    /// still returned.
    /// </summary>
    static bool ReelData_ReelData(JSVCall vc, int argc)
    {
        int i1 = JSApi.getObject((int)JSApi.GetType.Arg);
        JSApi.attachFinalizerObject(i1);
        argc--;
        int i5 = argc;
        if (i5 == 0)
        {
            JSMgr.addJSCSRel(i1, new SlotFramework.ReelData(), false);
        }
        return true;
    }




    /// <summary>
    /// Binding for the constructor that takes a List of SymbolData. For a script call passing one
    /// list, argc arrives as 2 and drops to 1 once the script object is removed. The list is then
    /// read as the next argument and handed to the new ReelData before it is tied to the script
    /// object.
    /// </summary>
    static bool ReelData_ReelData1(JSVCall vc, int argc)
    {
        int i1 = JSApi.getObject((int)JSApi.GetType.Arg);
        JSApi.attachFinalizerObject(i1);
        argc--;
        int i5 = argc;
        if (i5 == 1)
        {
            System.Collections.Generic.List<SlotFramework.SymbolData> a3 = (System.Collections.Generic.List<SlotFramework.SymbolData>)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
            JSMgr.addJSCSRel(i1, new SlotFramework.ReelData(a3), false);
        }
        return true;
    }




    /// <summary>
    /// Count is readable and writable, and vc.bGet picks the direction. A read returns Count as an
    /// int, and a write takes the int argument and assigns it.
    /// </summary>
    static void ReelData_Count(JSVCall vc)
    {
        if (vc.bGet)
        {
            SlotFramework.ReelData a1 = (SlotFramework.ReelData)vc.csObj;
            var result = a1.Count;
            JSApi.setInt32((int)JSApi.SetType.Rval, result);
        }
        else
        {
            int a2 = (int)JSApi.getInt32((int)JSApi.GetType.Arg);
            SlotFramework.ReelData a3 = (SlotFramework.ReelData)vc.csObj;
            a3.Count = a2;
        }
    }




    /// <summary>
    /// The index is read before bGet is checked, so it is consumed for both get and set. On a set,
    /// the SymbolData to store is read after it, and gets are returned as objects through datax
    /// rather than as ints.
    /// </summary>
    static void ReelData_Item_Int32(JSVCall vc)
    {
        int a1 = (int)JSApi.getInt32((int)JSApi.GetType.Arg);
        if (vc.bGet)
        {
            SlotFramework.ReelData a2 = (SlotFramework.ReelData)vc.csObj;
            var result = a2[a1];
            JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
        }
        else
        {
            SlotFramework.SymbolData a3 = (SlotFramework.SymbolData)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
            SlotFramework.ReelData a4 = (SlotFramework.ReelData)vc.csObj;
            a4[a1] = a3;
        }
    }




    /// <summary>
    /// Forwards exactly one SymbolData to Add; any other argument count skips the call silently.
    /// </summary>
    static bool ReelData_Add__SymbolData(JSVCall vc, int argc)
    {
        int i5 = argc;
        if (i5 == 1)
        {
            SlotFramework.SymbolData a2 = (SlotFramework.SymbolData)JSMgr.datax.getObject(0);
            ((SlotFramework.ReelData)vc.csObj).Add(a2);
        }
        return true;
    }




    /// <summary>
    /// Clear, clearAllParam and debugLog take no arguments and run only when argc is 0.
    /// </summary>
    static bool ReelData_Clear(JSVCall vc, int argc)
    {
        int i5 = argc;
        if (i5 == 0)
        {
            ((SlotFramework.ReelData)vc.csObj).Clear();
        }
        return true;
    }

    static bool ReelData_clearAllParam(JSVCall vc, int argc)
    {
        int i5 = argc;
        if (i5 == 0)
        {
            ((SlotFramework.ReelData)vc.csObj).clearAllParam();
        }
        return true;
    }

    /// <summary>
    /// The cloned ReelData goes back to script as an object through datax.setObject, unlike the int
    /// results below, which use JSApi.setInt32.
    /// </summary>
    static bool ReelData_clone(JSVCall vc, int argc)
    {
        int i5 = argc;
        if (i5 == 0)
        {
            var v = ((SlotFramework.ReelData)vc.csObj).clone();
            JSMgr.datax.setObject(0, v);
        }
        return true;
    }

    static bool ReelData_debugLog(JSVCall vc, int argc)
    {
        int i5 = argc;
        if (i5 == 0)
        {
            ((SlotFramework.ReelData)vc.csObj).debugLog();
        }
        return true;
    }

    /// <summary>
    /// Both ints are read in parameter order and the int result is returned. Any count other than 2
    /// leaves no return value.
    /// </summary>
    static bool ReelData_getMaxSymbolCountOnDisplay__Int32__Int32(JSVCall vc, int argc)
    {
        int v = argc;
        switch (v)
        {
            case 2:
                {
                    var v0 = JSApi.getInt32(0);
                    var v1 = JSApi.getInt32(0);
                    JSApi.setInt32(0, ((SlotFramework.ReelData)vc.csObj).getMaxSymbolCountOnDisplay(v0, v1));
                }
                break;
        }

        return true;
    }


    /// <summary>
    /// One int in, one int out; other counts are ignored.
    /// </summary>
    static bool ReelData_getSafeIndex__Int32(JSVCall vc, int argc)
    {
        int v = argc;
        switch (v)
        {
            case 1:
                {
                    var v0 = JSApi.getInt32(0);
                    JSApi.setInt32(0, ((SlotFramework.ReelData)vc.csObj).getSafeIndex(v0));
                }
                break;
        }

        return true;
    }

    /// <summary>
    /// Same one-int-in, one-int-out shape as getSafeIndex.
    /// </summary>
    static bool ReelData_getSymbolAtStopPos__Int32(JSVCall vc, int argc)
    {
        int v = argc;
        switch (v)
        {
            case 1:
                {
                    var v0 = JSApi.getInt32(0);
                    JSApi.setInt32(0, ((SlotFramework.ReelData)vc.csObj).getSymbolAtStopPos(v0));
                }
                break;
        }

        return true;
    }


    /// <summary>
    /// The three ints are read in order and passed as first, second and third parameters.
    /// </summary>
    static bool ReelData_getSymbolShownCount__Int32__Int32__Int32(JSVCall vc, int argc)
    {
        int v = argc;
        switch (v)
        {
            case 3:
                {
                    var i6 = JSApi.getInt32(0);
                    var i7 = JSApi.getInt32(0);
                    var i8 = JSApi.getInt32(0);
                    JSApi.setInt32(0, ((SlotFramework.ReelData)vc.csObj).getSymbolShownCount(i6, i7, i8));
                }
                break;
        }

        return true;
    }


    /// <summary>
    /// makeStacked has a trailing int that scripts may omit. The SymbolData is always read first,
    /// then the ints.
    /// </summary>
    static bool ReelData_makeStacked__SymbolData__Int32__Int32__Int32(JSVCall vc, int argc)
    {
        int v = argc;
        switch (v)
        {
            // With three arguments the fourth parameter is filled with 0, so makeStacked(sym, 2,
            // 5) from script becomes makeStacked(sym, 2, 5, 0).
            case 3:
                {
                    var i6 = (SlotFramework.SymbolData)JSMgr.datax.getObject(0);
                    var i7 = JSApi.getInt32(0);
                    var i8 = JSApi.getInt32(0);
                    ((SlotFramework.ReelData)vc.csObj).makeStacked(i6, i7, i8, 0);
                }
                break;
            // With four arguments the last int is read and passed in place of the 0 default.
            case 4:
                {
                    var i6 = (SlotFramework.SymbolData)JSMgr.datax.getObject(0);
                    var i7 = JSApi.getInt32(0);
                    var i8 = JSApi.getInt32(0);
                    var i9 = JSApi.getInt32(0);
                    ((SlotFramework.ReelData)vc.csObj).makeStacked(i6, i7, i8, i9);
                }
                break;
        }

        return true;
    }


    /// <summary>
    /// nudgeCount and nudgeCount2 share the same three-ints-in, int-out shape.
    /// </summary>
    static bool ReelData_nudgeCount__Int32__Int32__Int32(JSVCall vc, int argc)
    {
        int v = argc;
        switch (v)
        {
            case 3:
                {
                    var v0 = JSApi.getInt32(0);
                    var v1 = JSApi.getInt32(0);
                    var v2 = JSApi.getInt32(0);
                    JSApi.setInt32(0, ((SlotFramework.ReelData)vc.csObj).nudgeCount(v0, v1, v2));
                }
                break;
        }

        return true;
    }


    static bool ReelData_nudgeCount2__Int32__Int32__Int32(JSVCall vc, int argc)
    {
        int v = argc;
        switch (v)
        {
            case 3:
                {
                    var v0 = JSApi.getInt32(0);
                    var v1 = JSApi.getInt32(0);
                    var v2 = JSApi.getInt32(0);
                    JSApi.setInt32(0, ((SlotFramework.ReelData)vc.csObj).nudgeCount2(v0, v1, v2));
                }
                break;
        }

        return true;
    }

    /// <summary>
    /// replace and replaceAll read two ints and return nothing to script.
    /// </summary>
    static bool ReelData_replace__Int32__Int32(JSVCall vc, int argc)
    {
        int v = argc;
        switch (v)
        {
            case 2:
                {
                    var v0 = JSApi.getInt32(0);
                    var v1 = JSApi.getInt32(0);
                    ((SlotFramework.ReelData)vc.csObj).replace(v0, v1);
                }
                break;
        }

        return true;
    }

    static bool ReelData_replaceAll__Int32__Int32(JSVCall vc, int argc)
    {
        int v = argc;
        switch (v)
        {
            case 2:
                {
                    var v0 = JSApi.getInt32(0);
                    var v1 = JSApi.getInt32(0);
                    ((SlotFramework.ReelData)vc.csObj).replaceAll(v0, v1);
                }
                break;
        }

        return true;
    }


    /// <summary>
    /// One int in; the int result is written back as the return value.
    /// </summary>
    static bool ReelData_sameSymbolAdjacent__Int32(JSVCall vc, int argc)
    {
        int v = argc;
        switch (v)
        {
            case 1:
                {
                    var v0 = JSApi.getInt32(0);
                    JSApi.setInt32(0, ((SlotFramework.ReelData)vc.csObj).sameSymbolAdjacent(v0));
                }
                break;
        }

        return true;
    }

    public static void __Register()
    {
        // The descriptor pairs the C# type with its wrapper tables; fields stays an empty array
        // rather than null.
        JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
        ci.type = typeof(SlotFramework.ReelData);
        ci.fields = new JSMgr.CSCallbackField[]
        {
        };
        // Properties are passed as method groups, and each one branches on vc.bGet itself.
        ci.properties = new JSMgr.CSCallbackProperty[]
        {
            ReelData_Count,
            ReelData_Item_Int32,
        };
        // Both constructors register under ".ctor". Each builds an object only when the count left
        // after removing the script object matches its own overload, 0 or 1.
        ci.constructors = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(ReelData_ReelData, ".ctor"),
            new JSMgr.MethodCallBackInfo(ReelData_ReelData1, ".ctor"),
        };
        // These strings are the names script code calls, spelled exactly as the C# methods,
        // lower-case ones included.
        ci.methods = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(ReelData_Add__SymbolData, "Add"),
            new JSMgr.MethodCallBackInfo(ReelData_Clear, "Clear"),
            new JSMgr.MethodCallBackInfo(ReelData_clearAllParam, "clearAllParam"),
            new JSMgr.MethodCallBackInfo(ReelData_clone, "clone"),
            new JSMgr.MethodCallBackInfo(ReelData_debugLog, "debugLog"),
            new JSMgr.MethodCallBackInfo(ReelData_getMaxSymbolCountOnDisplay__Int32__Int32, "getMaxSymbolCountOnDisplay"),
            new JSMgr.MethodCallBackInfo(ReelData_getSafeIndex__Int32, "getSafeIndex"),
            new JSMgr.MethodCallBackInfo(ReelData_getSymbolAtStopPos__Int32, "getSymbolAtStopPos"),
            new JSMgr.MethodCallBackInfo(ReelData_getSymbolShownCount__Int32__Int32__Int32, "getSymbolShownCount"),
            new JSMgr.MethodCallBackInfo(ReelData_makeStacked__SymbolData__Int32__Int32__Int32, "makeStacked"),
            new JSMgr.MethodCallBackInfo(ReelData_nudgeCount__Int32__Int32__Int32, "nudgeCount"),
            new JSMgr.MethodCallBackInfo(ReelData_nudgeCount2__Int32__Int32__Int32, "nudgeCount2"),
            new JSMgr.MethodCallBackInfo(ReelData_replace__Int32__Int32, "replace"),
            new JSMgr.MethodCallBackInfo(ReelData_replaceAll__Int32__Int32, "replaceAll"),
            new JSMgr.MethodCallBackInfo(ReelData_sameSymbolAdjacent__Int32, "sameSymbolAdjacent"),
        };
        // Each call to __Register appends one more descriptor to the shared list.
        JSMgr.allCallbackInfo.Add(ci);
    }
}
