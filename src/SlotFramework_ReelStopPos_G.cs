/*
 * Exposes SlotFramework.ReelStopPos, an int-indexed collection, to JavaScript through JSApi and
 * JSMgr. Instance wrappers cast vc.csObj, read arguments, call the matching member and write the
 * result back, while the static Zero wrapper needs no instance. __Register places the wrappers in
 * a descriptor appended to JSMgr.allCallbackInfo.
 */
using SlotFramework;

public class SlotFramework_ReelStopPos_G
{
	static JSMgr.CSCallbackProperty countCallback;
	static JSMgr.CSCallbackProperty itemCallback;
	static JSMgr.CSCallbackProperty zeroCallback;
	static JSMgr.CSCallbackMethod ctorCallback;
	static JSMgr.CSCallbackMethod addCallback;
	static JSMgr.CSCallbackMethod clearCallback;
	static JSMgr.CSCallbackMethod getStopPosAtReelCallback;
	public SlotFramework_ReelStopPos_G()
	{
	}

    /// <summary>
    /// Only the parameterless constructor is bound. After the script object is removed from argc,
    /// any leftover argument means no ReelStopPos is created.
    /// </summary>
    static bool ReelStopPos_ReelStopPos(JSVCall vc, int argc)
    {
        int i1 = JSApi.getObject((int)JSApi.GetType.Arg);
        JSApi.attachFinalizerObject(i1);
        argc--;
        int i5 = argc;
        if (i5 == 0)
        {
            JSMgr.addJSCSRel(i1, new SlotFramework.ReelStopPos(), false);
        }
        return true;
    }



    /// <summary>
    /// Registered as a property but with no set branch, so every access, read or write, just
    /// returns the current count.
    /// </summary>
    static void ReelStopPos_Count(JSVCall vc)
    {
        SlotFramework.ReelStopPos a1 = (SlotFramework.ReelStopPos)vc.csObj;
        var result = a1.Count;
        JSApi.setInt32((int)JSApi.SetType.Rval, result);
    }


    /// <summary>
    /// Elements are ints, so both directions use JSApi int calls. The index is read first and, on a
    /// set, the new value second.
    /// </summary>
    static void ReelStopPos_Item_Int32(JSVCall vc)
    {
        int a1 = (int)JSApi.getInt32((int)JSApi.GetType.Arg);
        if (vc.bGet)
        {
            SlotFramework.ReelStopPos a2 = (SlotFramework.ReelStopPos)vc.csObj;
            var result = a2[a1];
            JSApi.setInt32((int)JSApi.SetType.Rval, result);
        }
        else
        {
            int a3 = (int)JSApi.getInt32((int)JSApi.GetType.Arg);
            SlotFramework.ReelStopPos a4 = (SlotFramework.ReelStopPos)vc.csObj;
            a4[a1] = a3;
        }
    }




    /// <summary>
    /// Zero is static, so vc.csObj is never consulted; the shared ReelStopPos.Zero is returned as
    /// an object.
    /// </summary>
    static void ReelStopPos_Zero(JSVCall vc)
    {
        SlotFramework.ReelStopPos a1 = SlotFramework.ReelStopPos.Zero;
        JSMgr.datax.setObject((int)JSApi.SetType.Rval, a1);
    }


    /// <summary>
    /// One int is passed to Add; other argument counts skip the call.
    /// </summary>
    static bool ReelStopPos_Add__Int32(JSVCall vc, int argc)
    {
        int v = argc;
        switch (v)
        {
            case 1:
            {
                var v0 = JSApi.getInt32(0);
                ((SlotFramework.ReelStopPos)vc.csObj).Add(v0);
            }
            break;
        }

        return true;
    }

    static bool ReelStopPos_Clear(JSVCall vc, int argc)
    {
        int i5 = argc;
        if (i5 == 0)
        {
            ((SlotFramework.ReelStopPos)vc.csObj).Clear();
        }
        return true;
    }

    /// <summary>
    /// One reel index in, the int stop position out.
    /// </summary>
    static bool ReelStopPos_getStopPosAtReel__Int32(JSVCall vc, int argc)
    {
        int v = argc;
        switch (v)
        {
            case 1:
            {
                var v0 = JSApi.getInt32(0);
                JSApi.setInt32(0, ((SlotFramework.ReelStopPos)vc.csObj).getStopPosAtReel(v0));
            }
            break;
        }

        return true;
    }

    public static void __Register()
    {
        JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
        ci.type = typeof(SlotFramework.ReelStopPos);
        ci.fields = new JSMgr.CSCallbackField[]
        {
        };
        // Zero sits among the instance properties; only its wrapper knows it ignores the instance.
        ci.properties = new JSMgr.CSCallbackProperty[]
        {
            ReelStopPos_Count,
            ReelStopPos_Item_Int32,
            ReelStopPos_Zero,
        };
        ci.constructors = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(ReelStopPos_ReelStopPos, ".ctor"),
        };
        ci.methods = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(ReelStopPos_Add__Int32, "Add"),
            new JSMgr.MethodCallBackInfo(ReelStopPos_Clear, "Clear"),
            new JSMgr.MethodCallBackInfo(ReelStopPos_getStopPosAtReel__Int32, "getStopPosAtReel"),
        };
        JSMgr.allCallbackInfo.Add(ci);
    }
}
