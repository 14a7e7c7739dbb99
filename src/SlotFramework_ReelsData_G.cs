/*
 * Exposes SlotFramework.ReelsData, an indexed set of ReelData, to JavaScript through JSApi and
 * JSMgr. Its wrappers take ReelStopPos and ReelData objects as well as ints, so these types move
 * between script and C# as object references through datax. Each wrapper casts vc.csObj to
 * ReelsData, reads arguments in the wrapped method's parameter order and returns any result.
 * __Register adds the descriptor to JSMgr.allCallbackInfo, and a call whose argument count matches
 * no case is ignored yet reports true.
 */
using SlotFramework;

public class SlotFramework_ReelsData_G
{
	static JSMgr.CSCallbackProperty countCallback;
	static JSMgr.CSCallbackProperty itemCallback;
	static JSMgr.CSCallbackMethod ctorCallback;
	static JSMgr.CSCallbackMethod ctor1Callback;
	static JSMgr.CSCallbackMethod addCallback;
	static JSMgr.CSCallbackMethod clearCallback;
	static JSMgr.CSCallbackMethod clearAllParamCallback;
	static JSMgr.CSCallbackMethod cloneCallback;
	static JSMgr.CSCallbackMethod getSymbolDataCallback;
	static JSMgr.CSCallbackMethod getSymbolShownCountCallback;
	static JSMgr.CSCallbackMethod getSymbolShownCountRangeCallback;
	static JSMgr.CSCallbackMethod nudgeCountCallback;
	static JSMgr.CSCallbackMethod replaceCallback;
	static JSMgr.CSCallbackMethod replaceAllCallback;
	static JSMgr.CSCallbackMethod sampleCallback;
	public SlotFramework_ReelsData_G()
	{
	}

    /// <summary>
    /// Parameterless constructor binding. The script object is taken off argc first, and a
    /// ReelsData is created only if no argument remains.
    /// </summary>
    static bool ReelsData_ReelsData(JSVCall vc, int argc)
    {
        int i1 = JSApi.getObject((int)JSApi.GetType.Arg);
        JSApi.attachFinalizerObject(i1);
        argc--;
        int i5 = argc;
        if (i5 == 0)
        {
            JSMgr.addJSCSRel(i1, new SlotFramework.ReelsData(), false);
        }
        return true;
    }




    /// <summary>
    /// Constructor taking another ReelsData. It builds an object only when exactly one argument
    /// follows the script object, meaning argc arrives as 2.
    /// </summary>
    static bool ReelsData_ReelsData1(JSVCall vc, int argc)
    {
        int i1 = JSApi.getObject((int)JSApi.GetType.Arg);
        JSApi.attachFinalizerObject(i1);
        argc--;
        int i5 = argc;
        if (i5 == 1)
        {
            SlotFramework.ReelsData a3 = (SlotFramework.ReelsData)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
            JSMgr.addJSCSRel(i1, new SlotFramework.ReelsData(a3), false);
        }
        return true;
    }




    /// <summary>
    /// Read-only count: there is no bGet check, so any access returns Count.
    /// </summary>
    static void ReelsData_Count(JSVCall vc)
    {
        SlotFramework.ReelsData a1 = (SlotFramework.ReelsData)vc.csObj;
        var result = a1.Count;
        JSApi.setInt32((int)JSApi.SetType.Rval, result);
    }




    /// <summary>
    /// The index is read first for both directions. Elements are ReelData objects, so gets and sets
    /// go through datax rather than int calls.
    /// </summary>
    static void ReelsData_Item_Int32(JSVCall vc)
    {
        int a1 = (int)JSApi.getInt32((int)JSApi.GetType.Arg);
        if (vc.bGet)
        {
            SlotFramework.ReelsData a2 = (SlotFramework.ReelsData)vc.csObj;
            var result = a2[a1];
            JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
        }
        else
        {
            SlotFramework.ReelData a3 = (SlotFramework.ReelData)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
            SlotFramework.ReelsData a4 = (SlotFramework.ReelsData)vc.csObj;
            a4[a1] = a3;
        }
    }




    /// <summary>
    /// Exactly one ReelData is passed to Add; other counts skip it.
    /// </summary>
    static bool ReelsData_Add__ReelData(JSVCall vc, int argc)
    {
        int i5 = argc;
        if (i5 == 1)
        {
            SlotFramework.ReelData a2 = (SlotFramework.ReelData)JSMgr.datax.getObject(0);
            ((SlotFramework.ReelsData)vc.csObj).Add(a2);
        }
        return true;
    }




    /// <summary>
    /// Clear and clearAllParam run only when called with no arguments.
    /// </summary>
    static bool ReelsData_Clear(JSVCall vc, int argc)
    {
        int i5 = argc;
        if (i5 == 0)
        {
            ((SlotFramework.ReelsData)vc.csObj).Clear();
        }
        return true;
    }

    static bool ReelsData_clearAllParam(JSVCall vc, int argc)
    {
        int i5 = argc;
        if (i5 == 0)
        {
            ((SlotFramework.ReelsData)vc.csObj).clearAllParam();
        }
        return true;
    }

    /// <summary>
    /// The clone is returned to script as an object reference.
    /// </summary>
    static bool ReelsData_clone(JSVCall vc, int argc)
    {
        int i5 = argc;
        if (i5 == 0)
        {
            JSMgr.datax.setObject(0, ((SlotFramework.ReelsData)vc.csObj).clone());
        }
        return true;
    }

    /// <summary>
    /// The ReelStopPos object is read first, then two ints. The SymbolData result goes back as an
    /// object.
    /// </summary>
    static bool ReelsData_getSymbolData__ReelStopPos__Int32__Int32(JSVCall vc, int argc)
    {
        int v = argc;
        switch (v)
        {
            case 3:
                {
                    var i6 = (SlotFramework.ReelStopPos)JSMgr.datax.getObject(0);
                    var i7 = JSApi.getInt32(0);
                    var i8 = JSApi.getInt32(0);
                    JSMgr.datax.setObject(0, ((SlotFramework.ReelsData)vc.csObj).getSymbolData(i6, i7, i8));
                }
                break;
        }

        return true;
    }


    /// <summary>
    /// Argument order is int, int, ReelStopPos, int, so the object read sits third in the sequence,
    /// matching the parameter list.
    /// </summary>
    static bool ReelsData_getSymbolShownCount__Int32__Int32__ReelStopPos__Int32(JSVCall vc, int argc)
    {
        int v = argc;
        switch (v)
        {
            case 4:
                {
                    var i6 = JSApi.getInt32(0);
                    var i7 = JSApi.getInt32(0);
                    var i8 = (SlotFramework.ReelStopPos)JSMgr.datax.getObject(0);
                    var i9 = JSApi.getInt32(0);
                    JSApi.setInt32(0, ((SlotFramework.ReelsData)vc.csObj).getSymbolShownCount(i6, i7, i8, i9));
                }
                break;
        }

        return true;
    }


    /// <summary>
    /// Five arguments, with the ReelStopPos fourth; the int result is returned.
    /// </summary>
    static bool ReelsData_getSymbolShownCountRange__Int32__Int32__Int32__ReelStopPos__Int32(JSVCall vc, int argc)
    {
        int v = argc;
        switch (v)
        {
            case 5:
                {
                    var i6 = JSApi.getInt32(0);
                    var i7 = JSApi.getInt32(0);
                    var i8 = JSApi.getInt32(0);
                    var i9 = (SlotFramework.ReelStopPos)JSMgr.datax.getObject(0);
                    var i10 = JSApi.getInt32(0);
                    JSApi.setInt32(0, ((SlotFramework.ReelsData)vc.csObj).getSymbolShownCountRange(i6, i7, i8, i9, i10));
                }
                break;
        }

        return true;
    }

    /// <summary>
    /// Same int, int, ReelStopPos, int order as getSymbolShownCount, with an int result.
    /// </summary>
    static bool ReelsData_nudgeCount__Int32__Int32__ReelStopPos__Int32(JSVCall vc, int argc)
    {
        int v = argc;
        switch (v)
        {
            case 4:
                {
                    var i6 = JSApi.getInt32(0);
                    var i7 = JSApi.getInt32(0);
                    var i8 = (SlotFramework.ReelStopPos)JSMgr.datax.getObject(0);
                    var i9 = JSApi.getInt32(0);
                    JSApi.setInt32(0, ((SlotFramework.ReelsData)vc.csObj).nudgeCount(i6, i7, i8, i9));
                }
                break;
        }

        return true;
    }



    /// <summary>
    /// replace and replaceAll read three ints each and return nothing.
    /// </summary>
    static bool ReelsData_replace__Int32__Int32__Int32(JSVCall vc, int argc)
    {
        int v = argc;
        switch (v)
        {
            case 3:
                {
                    var i6 = JSApi.getInt32(0);
                    var i7 = JSApi.getInt32(0);
                    var i8 = JSApi.getInt32(0);
                    ((SlotFramework.ReelsData)vc.csObj).replace(i6, i7, i8);
                }
                break;
        }

        return true;
    }

    static bool ReelsData_replaceAll__Int32__Int32__Int32(JSVCall vc, int argc)
    {
        int v = argc;
        switch (v)
        {
            case 3:
                {
                    var i6 = JSApi.getInt32(0);
                    var i7 = JSApi.getInt32(0);
                    var i8 = JSApi.getInt32(0);
                    ((SlotFramework.ReelsData)vc.csObj).replaceAll(i6, i7, i8);
                }
                break;
        }

        return true;
    }

    /// <summary>
    /// A ReelStopPos and an int go in, and the sampled result comes back as an object via datax.
    /// </summary>
    static bool ReelsData_sample__ReelStopPos__Int32(JSVCall vc, int argc)
    {
        int v = argc;
        switch (v)
        {
            case 2:
                {
                    var i6 = (SlotFramework.ReelStopPos)JSMgr.datax.getObject(0);
                    var i7 = JSApi.getInt32(0);
                    JSMgr.datax.setObject(0, ((SlotFramework.ReelsData)vc.csObj).sample(i6, i7));
                }
                break;
        }

        return true;
    }

    public static void __Register()
    {
        JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
        ci.type = typeof(SlotFramework.ReelsData);
        ci.fields = new JSMgr.CSCallbackField[]
        {
        };
        ci.properties = new JSMgr.CSCallbackProperty[]
        {
            ReelsData_Count,
            ReelsData_Item_Int32,
        };
        // Both constructors share the ".ctor" name and differ only in the argument count each
        // accepts.
        ci.constructors = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(ReelsData_ReelsData, ".ctor"),
            new JSMgr.MethodCallBackInfo(ReelsData_ReelsData1, ".ctor"),
        };
        ci.methods = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(ReelsData_Add__ReelData, "Add"),
            new JSMgr.MethodCallBackInfo(ReelsData_Clear, "Clear"),
            new JSMgr.MethodCallBackInfo(ReelsData_clearAllParam, "clearAllParam"),
            new JSMgr.MethodCallBackInfo(ReelsData_clone, "clone"),
            new JSMgr.MethodCallBackInfo(ReelsData_getSymbolData__ReelStopPos__Int32__Int32, "getSymbolData"),
            new JSMgr.MethodCallBackInfo(ReelsData_getSymbolShownCount__Int32__Int32__ReelStopPos__Int32, "getSymbolShownCount"),
            new JSMgr.MethodCallBackInfo(ReelsData_getSymbolShownCountRange__Int32__Int32__Int32__ReelStopPos__Int32, "getSymbolShownCountRange"),
            new JSMgr.MethodCallBackInfo(ReelsData_nudgeCount__Int32__Int32__ReelStopPos__Int32, "nudgeCount"),
            new JSMgr.MethodCallBackInfo(ReelsData_replace__Int32__Int32__Int32, "replace"),
            new JSMgr.MethodCallBackInfo(ReelsData_replaceAll__Int32__Int32__Int32, "replaceAll"),
            new JSMgr.MethodCallBackInfo(ReelsData_sample__ReelStopPos__Int32, "sample"),
        };
        // Adds this type's descriptor to the shared JSMgr list.
        JSMgr.allCallbackInfo.Add(ci);
    }
}
