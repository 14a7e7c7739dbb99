/// <summary>
/// Binds LocalPrefs_Login for script code: a constructor, get/set accessors for its two string
/// fields and a zero-argument save wrapper, all registered together in __Register.
/// </summary>
public class SlotFramework_LocalPrefs_Login_G
{
    private static bool LocalPrefs_Login_LocalPrefs_Login(JSVCall vc, int argc)
    {
        // argc is decremented to drop the JS object itself, so only a bare constructor call
        // creates and links a new instance.
        int jsObjId = JSApi.getObject(0);
        JSApi.attachFinalizerObject(jsObjId);
        argc--;
        if (argc == 0)
        {
            JSMgr.addJSCSRel(jsObjId, new SlotFramework.LocalPrefs_Login(), false);
        }
        return true;
    }

    private static void LocalPrefs_Login_loginGuestUniqDeviceId(JSVCall vc)
    {
        // Strings cross the boundary with getStringS and setStringS on slot 0 rather than through
        // JSMgr.datax as objects.
        if (vc.bGet)
        {
            SlotFramework.LocalPrefs_Login target = (SlotFramework.LocalPrefs_Login)vc.csObj;
            JSApi.setStringS(0, target.loginGuestUniqDeviceId);
        }
        else
        {
            string value = JSApi.getStringS(0);
            SlotFramework.LocalPrefs_Login target = (SlotFramework.LocalPrefs_Login)vc.csObj;
            target.loginGuestUniqDeviceId = value;
        }
    }

    private static void LocalPrefs_Login_loginFBID(JSVCall vc)
    {
        if (vc.bGet)
        {
            SlotFramework.LocalPrefs_Login target = (SlotFramework.LocalPrefs_Login)vc.csObj;
            JSApi.setStringS(0, target.loginFBID);
        }
        else
        {
            string value = JSApi.getStringS(0);
            SlotFramework.LocalPrefs_Login target = (SlotFramework.LocalPrefs_Login)vc.csObj;
            target.loginFBID = value;
        }
    }

    private static bool LocalPrefs_Login_save(JSVCall vc, int argc)
    {
        // save ignores both fields, so setting them from script before this call changes nothing
        // it stores; the call only writes a new hash to PlayerPrefs.
        if (argc == 0)
        {
            ((SlotFramework.LocalPrefs_Login)vc.csObj).save();
        }
        return true;
    }

    public static void __Register()
    {
        JSMgr.CallbackInfo info = new JSMgr.CallbackInfo();
        info.type = typeof(SlotFramework.LocalPrefs_Login);
        info.fields = new JSMgr.CSCallbackField[]
        {
            LocalPrefs_Login_loginGuestUniqDeviceId,
            LocalPrefs_Login_loginFBID,
        };
        info.properties = new JSMgr.CSCallbackProperty[0];
        info.constructors = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(LocalPrefs_Login_LocalPrefs_Login, ".ctor"),
        };
        // save is the only method exposed, and a call with any arguments is ignored.
        info.methods = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(LocalPrefs_Login_save, "save"),
        };
        JSMgr.allCallbackInfo.Add(info);
    }
}
