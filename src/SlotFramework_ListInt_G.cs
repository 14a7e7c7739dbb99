/// <summary>
/// Wraps SlotFramework.ListInt so JavaScript can build one, read Count, get or set items by index,
/// and call Add, AddEx, Clear and Contains. Every handler after the constructor acts on the C# list
/// tied to the calling JS object through vc.csObj. Integers cross the boundary with getInt32 and
/// setInt32, and booleans with getBooleanS and setBooleanS.
/// </summary>
public class SlotFramework_ListInt_G
{

    static bool ListInt_ListInt(JSVCall vc, int argc)
    {
        // The first argument is the JS object itself; it gets a finalizer and is linked to a new
        // ListInt. argc is reduced first, so case 0 means `new ListInt()` with no values.
        int jsObjID = JSApi.getObject((int)JSApi.GetType.Arg);
        JSApi.attachFinalizerObject(jsObjID);
        --argc;
        switch (argc)
        {
            case 0:
                JSMgr.addJSCSRel(jsObjID, new SlotFramework.ListInt());
                return true;
        }
        return true;
    }

    /// <summary>
    /// Count has no set branch here, so bGet is not checked and every call is treated as a read.
    /// </summary>
    static void ListInt_Count(JSVCall vc)
    {
        SlotFramework.ListInt _this = (SlotFramework.ListInt)vc.csObj;
        var result = _this.Count;
        JSApi.setInt32((int)JSApi.SetType.Rval, result);
    }

    static void ListInt_Item_Int32(JSVCall vc)
    {
        // The index is read before branching because both get and set need it. For `list[2] = 5`,
        // the index 2 is read here and the value 5 is read next in the set branch.
        int arg0 = JSApi.getInt32((int)JSApi.GetType.Arg);
        if (vc.bGet)
        {
            SlotFramework.ListInt _this = (SlotFramework.ListInt)vc.csObj;
            var result = _this[arg0];
            JSApi.setInt32((int)JSApi.SetType.Rval, result);
        }
        else
        {
            int arg1 = JSApi.getInt32((int)JSApi.GetType.Arg);
            SlotFramework.ListInt _this = (SlotFramework.ListInt)vc.csObj;
            _this[arg0] = arg1;
        }
    }

    static bool ListInt_Add__Int32(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    int arg0 = JSApi.getInt32((int)JSApi.GetType.Arg);
                    SlotFramework.ListInt _this = (SlotFramework.ListInt)vc.csObj;
                    _this.Add(arg0);
                    return true;
                }
        }
        return true;
    }

    static bool ListInt_AddEx__Int32__Boolean(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 2:
                {
                    int arg0 = JSApi.getInt32((int)JSApi.GetType.Arg);
                    // Arguments are read in order, the int first and then the boolean, matching
                    // AddEx's parameter order.
                    bool arg1 = JSApi.getBooleanS((int)JSApi.GetType.Arg);
                    SlotFramework.ListInt _this = (SlotFramework.ListInt)vc.csObj;
                    _this.AddEx(arg0, arg1);
                    return true;
                }
        }
        return true;
    }

    static bool ListInt_Clear(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 0:
                {
                    SlotFramework.ListInt _this = (SlotFramework.ListInt)vc.csObj;
                    _this.Clear();
                    return true;
                }
        }
        return true;
    }

    static bool ListInt_Contains__Int32(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    int arg0 = JSApi.getInt32((int)JSApi.GetType.Arg);
                    SlotFramework.ListInt _this = (SlotFramework.ListInt)vc.csObj;
                    var result = _this.Contains(arg0);
                    // The bool from Contains is handed back as the JS return value.
                    JSApi.setBooleanS((int)JSApi.SetType.Rval, result);
                    return true;
                }
        }
        return true;
    }

    public static void __Register()
    {
        JSMgr.CallbackInfo newCallbackInfo = new JSMgr.CallbackInfo();
        newCallbackInfo.type = typeof(SlotFramework.ListInt);
        newCallbackInfo.fields = new JSMgr.CSCallbackField[]
        {
        };
        // Count and Item go in the property table, with Item acting as the Int32-keyed indexer.
        newCallbackInfo.properties = new JSMgr.CSCallbackProperty[]
        {
            ListInt_Count,
            ListInt_Item_Int32,
        };
        newCallbackInfo.constructors = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(ListInt_ListInt, ".ctor"),
        };
        newCallbackInfo.methods = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(ListInt_Add__Int32, "Add"),
            new JSMgr.MethodCallBackInfo(ListInt_AddEx__Int32__Boolean, "AddEx"),
            new JSMgr.MethodCallBackInfo(ListInt_Clear, "Clear"),
            new JSMgr.MethodCallBackInfo(ListInt_Contains__Int32, "Contains"),
        };
        JSMgr.allCallbackInfo.Add(newCallbackInfo);

    }
}
