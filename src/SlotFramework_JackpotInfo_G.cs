/// <summary>
/// Binds SlotFramework.JackpotInfo for JavaScript with a no-argument constructor and one instance
/// method, getSlotmachineInfo, both registered under those names by __Register.
/// </summary>
public class SlotFramework_JackpotInfo_G
{

    static bool JackpotInfo_JackpotInfo(JSVCall vc, int argc)
    {
        // The JS object under construction counts as the first argument. argc is reduced before
        // matching, so case 0 means the call had no user arguments.
        int jsObjID = JSApi.getObject((int)JSApi.GetType.Arg);
        JSApi.attachFinalizerObject(jsObjID);
        --argc;
        switch (argc)
        {
            case 0:
                JSMgr.addJSCSRel(jsObjID, new SlotFramework.JackpotInfo());
                return true;
        }
        return true;
    }

    static bool JackpotInfo_getSlotmachineInfo__String(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    string arg0 = JSApi.getStringS((int)JSApi.GetType.Arg);
                    // Takes one string argument and hands whatever object getSlotmachineInfo
                    // yields back to JS through setObject. Any other argument count leaves the
                    // return value unset.
                    var result = ((SlotFramework.JackpotInfo)vc.csObj).getSlotmachineInfo(arg0);
                    JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
                    return true;
                }
        }
        return true;
    }

    public static void __Register()
    {
        JSMgr.CallbackInfo newCallbackInfo = new JSMgr.CallbackInfo();
        newCallbackInfo.type = typeof(SlotFramework.JackpotInfo);
        newCallbackInfo.fields = new JSMgr.CSCallbackField[]
        {
        };
        newCallbackInfo.properties = new JSMgr.CSCallbackProperty[]
        {
        };
        newCallbackInfo.constructors = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(JackpotInfo_JackpotInfo, ".ctor"),
        };
        newCallbackInfo.methods = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(JackpotInfo_getSlotmachineInfo__String, "getSlotmachineInfo"),
        };
        JSMgr.allCallbackInfo.Add(newCallbackInfo);

    }
}
