/// <summary>
/// Wraps SlotFramework.ListStr for JavaScript in the same shape as the integer list binding. It
/// exposes a constructor, Count and an Int32 indexer as properties, and Add, Clear and Contains as
/// methods, all acting on the C# list reached through vc.csObj. Strings are moved with getStringS
/// and setStringS.
/// </summary>
public class SlotFramework_ListStr_G
{

    static bool ListStr_ListStr(JSVCall vc, int argc)
    {
        // argc includes the JS object under construction and is lowered before matching, so only a
        // call without arguments creates a ListStr.
        int jsObjID = JSApi.getObject((int)JSApi.GetType.Arg);
        JSApi.attachFinalizerObject(jsObjID);
        --argc;
        switch (argc)
        {
            case 0:
                JSMgr.addJSCSRel(jsObjID, new SlotFramework.ListStr());
                return true;
        }
        return true;
    }

    static void ListStr_Count(JSVCall vc)
    {
        SlotFramework.ListStr _this = (SlotFramework.ListStr)vc.csObj;
        var result = _this.Count;
        JSApi.setInt32((int)JSApi.SetType.Rval, result);
    }

    static void ListStr_Item_Int32(JSVCall vc)
    {
        // Both get and set need the index, so it is read first. In `names[0] = "a"`, the index 0
        // is read here and the string is read after it in the set branch.
        int arg0 = JSApi.getInt32((int)JSApi.GetType.Arg);
        if (vc.bGet)
        {
            SlotFramework.ListStr _this = (SlotFramework.ListStr)vc.csObj;
            var result = _this[arg0];
            JSApi.setStringS((int)JSApi.SetType.Rval, result);
        }
        else
        {
            string arg1 = JSApi.getStringS((int)JSApi.GetType.Arg);
            SlotFramework.ListStr _this = (SlotFramework.ListStr)vc.csObj;
            _this[arg0] = arg1;
        }
    }

    static bool ListStr_Add__String(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    // Any other argument count is ignored and still reports success.
                    string arg0 = JSApi.getStringS((int)JSApi.GetType.Arg);
                    SlotFramework.ListStr _this = (SlotFramework.ListStr)vc.csObj;
                    _this.Add(arg0);
                    return true;
                }
        }
        return true;
    }

    static bool ListStr_Clear(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 0:
                {
                    SlotFramework.ListStr _this = (SlotFramework.ListStr)vc.csObj;
                    _this.Clear();
                    return true;
                }
        }
        return true;
    }

    static bool ListStr_Contains__String(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    string arg0 = JSApi.getStringS((int)JSApi.GetType.Arg);
                    SlotFramework.ListStr _this = (SlotFramework.ListStr)vc.csObj;
                    // Contains yields a bool that goes back to JS through setBooleanS.
                    var result = _this.Contains(arg0);
                    JSApi.setBooleanS((int)JSApi.SetType.Rval, result);
                    return true;
                }
        }
        return true;
    }

    public static void __Register()
    {
        JSMgr.CallbackInfo newCallbackInfo = new JSMgr.CallbackInfo();
        // The closed type ListStr is registered directly, so handlers can cast vc.csObj without
        // any reflection lookup.
        newCallbackInfo.type = typeof(SlotFramework.ListStr);
        newCallbackInfo.fields = new JSMgr.CSCallbackField[]
        {
        };
        newCallbackInfo.properties = new JSMgr.CSCallbackProperty[]
        {
            ListStr_Count,
            ListStr_Item_Int32,
        };
        newCallbackInfo.constructors = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(ListStr_ListStr, ".ctor"),
        };
        newCallbackInfo.methods = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(ListStr_Add__String, "Add"),
            new JSMgr.MethodCallBackInfo(ListStr_Clear, "Clear"),
            new JSMgr.MethodCallBackInfo(ListStr_Contains__String, "Contains"),
        };
        JSMgr.allCallbackInfo.Add(newCallbackInfo);

    }
}
