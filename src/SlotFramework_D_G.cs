/*
 * Forwards script calls to the static logging functions and remote-log settings of
 * SlotFramework.D. Each callback checks argc against the exact parameter count and reads arguments
 * through JSApi, then calls the matching D method. The two query methods write their boolean
 * result back with setBooleanS. A call with the wrong argument count is silently ignored and still
 * returns true. __Register lists only methods, with no constructor, field or property entries, so
 * script code works with D purely through static calls.
 */
using UnityEngine;

public class SlotFramework_D_G
{
    public SlotFramework_D_G()
    {
        
    }

    /// <summary>
    /// Passes the script boolean straight to D.enableRemoteLog. The flag is kept by D; this wrapper
    /// has no fields and keeps no state of its own.
    /// </summary>
    static bool D_enableRemoteLog__Boolean(JSVCall vc, int argc)
    {
        int argc1 = argc;
        if (argc1 == 1)
        {
            bool enable = JSApi.getBooleanS(0);
            SlotFramework.D.enableRemoteLog(enable);
        }
        return true;
    }

    /// <summary>
    /// Uses the same one-boolean pattern, here for the Unity debug switch.
    /// </summary>
    static bool D_enableUnityDebug__Boolean(JSVCall vc, int argc)
    {
        int argc1 = argc;
        if (argc1 == 1)
        {
            bool enable = JSApi.getBooleanS(0);
            SlotFramework.D.enableUnityDebug(enable);
        }
        return true;
    }

    /// <summary>
    /// This query takes no arguments. The boolean from D is written back with setBooleanS at slot 0
    /// and becomes the script-side return value.
    /// </summary>
    static bool D_isRemoteLogEnable(JSVCall vc, int argc)
    {
        int argc1 = argc;
        if (argc1 == 0)
        {
            JSApi.setBooleanS(0, SlotFramework.D.isRemoteLogEnable());
        }
        return true;
    }

    static bool D_isUnityDebugEnable(JSVCall vc, int argc)
    {
        int argc1 = argc;
        if (argc1 == 0)
        {
            JSApi.setBooleanS(0, SlotFramework.D.isUnityDebugEnable());
        }
        return true;
    }

    /// <summary>
    /// Log and its numbered variants Log1 to Log5 below each take one string and differ only in
    /// which D method they call.
    /// </summary>
    static bool D_Log__String(JSVCall vc, int argc)
    {
        int argc1 = argc;
        if (argc1 == 1)
        {
            string str = JSApi.getStringS(0);
            SlotFramework.D.Log(str);
        }
        return true;
    }

    static bool D_Log1__String(JSVCall vc, int argc)
    {
        int argc1 = argc;
        if (argc1 == 1)
        {
            string str = JSApi.getStringS(0);
            SlotFramework.D.Log1(str);
        }
        return true;
    }

    static bool D_Log2__String(JSVCall vc, int argc)
    {
        int argc1 = argc;
        if (argc1 == 1)
        {
            string str = JSApi.getStringS(0);
            SlotFramework.D.Log2(str);
        }
        return true;
    }

    static bool D_Log3__String(JSVCall vc, int argc)
    {
        int argc1 = argc;
        if (argc1 == 1)
        {
            string str = JSApi.getStringS(0);
            SlotFramework.D.Log3(str);
        }
        return true;
    }

    static bool D_Log4__String(JSVCall vc, int argc)
    {
        int argc1 = argc;
        if (argc1 == 1)
        {
            string str = JSApi.getStringS(0);
            SlotFramework.D.Log4(str);
        }
        return true;
    }

    static bool D_Log5__String(JSVCall vc, int argc)
    {
        int argc1 = argc;
        if (argc1 == 1)
        {
            string str = JSApi.getStringS(0);
            SlotFramework.D.Log5(str);
        }
        return true;
    }

    /// <summary>
    /// This is the only form taking two strings, a custom type and the message. Any count other
    /// than 2 leaves LogCustom uncalled.
    /// </summary>
    static bool D_LogCustom__String__String(JSVCall vc, int argc)
    {
        int argc1 = argc;
        if (argc1 == 2)
        {
            string customType = JSApi.getStringS(0);
            string strs = JSApi.getStringS(0);
            SlotFramework.D.LogCustom(customType, strs);
        }
        return true;
    }

    static bool D_LogError__String(JSVCall vc, int argc)
    {
        int argc1 = argc;
        if (argc1 == 1)
        {
            string str = JSApi.getStringS(0);
            SlotFramework.D.LogError(str);
        }
        return true;
    }

    /// <summary>
    /// This is the remote-only error variant. The wrapper adds nothing, so where the message ends
    /// up is decided inside D.
    /// </summary>
    static bool D_LogErrorRemoteOnly__String(JSVCall vc, int argc)
    {
        int argc1 = argc;
        if (argc1 == 1)
        {
            string str = JSApi.getStringS(0);
            SlotFramework.D.LogErrorRemoteOnly(str);
        }
        return true;
    }

    /// <summary>
    /// LogNetwork, LogNetworkRecv and LogNetworkSend share the same one-string shape and each
    /// forward to the D method of the same name.
    /// </summary>
    static bool D_LogNetwork__String(JSVCall vc, int argc)
    {
        int argc1 = argc;
        if (argc1 == 1)
        {
            string str = JSApi.getStringS(0);
            SlotFramework.D.LogNetwork(str);
        }
        return true;
    }

    static bool D_LogNetworkRecv__String(JSVCall vc, int argc)
    {
        int argc1 = argc;
        if (argc1 == 1)
        {
            string str = JSApi.getStringS(0);
            SlotFramework.D.LogNetworkRecv(str);
        }
        return true;
    }

    static bool D_LogNetworkSend__String(JSVCall vc, int argc)
    {
        int argc1 = argc;
        if (argc1 == 1)
        {
            string str = JSApi.getStringS(0);
            SlotFramework.D.LogNetworkSend(str);
        }
        return true;
    }

    static bool D_LogWarning__String(JSVCall vc, int argc)
    {
        int argc1 = argc;
        if (argc1 == 1)
        {
            string str = JSApi.getStringS(0);
            SlotFramework.D.LogWarning(str);
        }
        return true;
    }

    /// <summary>
    /// The address string goes to D without any parsing or validation in this wrapper.
    /// </summary>
    static bool D_setRemoteLogIP__String(JSVCall vc, int argc)
    {
        int argc1 = argc;
        if (argc1 == 1)
        {
            string ip = JSApi.getStringS(0);
            SlotFramework.D.setRemoteLogIP(ip);
        }
        return true;
    }

    /// <summary>
    /// The port is read as a 32-bit int and forwarded without a range check. A value such as 70000
    /// or -1 reaches setRemoteLogPort unchanged.
    /// </summary>
    static bool D_setRemoteLogPort__Int32(JSVCall vc, int argc)
    {
        int argc1 = argc;
        if (argc1 == 1)
        {
            int port = JSApi.getInt32(0);
            SlotFramework.D.setRemoteLogPort(port);
        }
        return true;
    }

	/// <summary>
	/// Registers 19 method callbacks, each under the script name given as a string. The
	/// type-suffixed C# names such as D_Log__String are only the callbacks' own identifiers. The
	/// empty constructor list means no D instance can be created from script.
	/// </summary>
	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.D);
		ci.fields = new JSMgr.CSCallbackField[]{};
		ci.properties = new JSMgr.CSCallbackProperty[]{};
		ci.constructors = new JSMgr.MethodCallBackInfo[]{};
		ci.methods = new JSMgr.MethodCallBackInfo[]{new JSMgr.MethodCallBackInfo(D_enableRemoteLog__Boolean,"enableRemoteLog"),new JSMgr.MethodCallBackInfo(D_enableUnityDebug__Boolean,"enableUnityDebug"),new JSMgr.MethodCallBackInfo(D_isRemoteLogEnable,"isRemoteLogEnable"),new JSMgr.MethodCallBackInfo(D_isUnityDebugEnable,"isUnityDebugEnable"),new JSMgr.MethodCallBackInfo(D_Log__String,"Log"),new JSMgr.MethodCallBackInfo(D_Log1__String,"Log1"),new JSMgr.MethodCallBackInfo(D_Log2__String,"Log2"),new JSMgr.MethodCallBackInfo(D_Log3__String,"Log3"),new JSMgr.MethodCallBackInfo(D_Log4__String,"Log4"),new JSMgr.MethodCallBackInfo(D_Log5__String,"Log5"),new JSMgr.MethodCallBackInfo(D_LogCustom__String__String,"LogCustom"),new JSMgr.MethodCallBackInfo(D_LogError__String,"LogError"),new JSMgr.MethodCallBackInfo(D_LogErrorRemoteOnly__String,"LogErrorRemoteOnly"),new JSMgr.MethodCallBackInfo(D_LogNetwork__String,"LogNetwork"),new JSMgr.MethodCallBackInfo(D_LogNetworkRecv__String,"LogNetworkRecv"),new JSMgr.MethodCallBackInfo(D_LogNetworkSend__String,"LogNetworkSend"),new JSMgr.MethodCallBackInfo(D_LogWarning__String,"LogWarning"),new JSMgr.MethodCallBackInfo(D_setRemoteLogIP__String,"setRemoteLogIP"),new JSMgr.MethodCallBackInfo(D_setRemoteLogPort__Int32,"setRemoteLogPort")};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
