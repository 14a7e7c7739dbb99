/*
 * Exposes OneSignalDelegate to the JavaScript engine. Apart from the constructor, every wrapper
 * calls a static member, so none of them reads vc.csObj. Each wrapper checks the argument count,
 * reads arguments from the Arg slot in order and, where the call returns a value, writes it to
 * Rval. __Register collects the wrappers into one CallbackInfo.
 */
using System;
using SlotFramework;


public class SlotFramework_OneSignalDelegate_G
{





	static JSMgr.CSCallbackMethod s_Invoke_OneSignalDelegate = null;
	static JSMgr.CSCallbackMethod s_Invoke_clearAllNoti = null;
	static JSMgr.CSCallbackMethod s_Invoke_getLaunchToken = null;
	static JSMgr.CSCallbackMethod s_Invoke_getPushToken = null;
	static JSMgr.CSCallbackMethod s_Invoke_getUserId = null;
	static JSMgr.CSCallbackMethod s_Invoke_init = null;
	static JSMgr.CSCallbackMethod s_Invoke_PostMessage__String__Int32 = null;
	static JSMgr.CSCallbackMethod s_Invoke_setRestartForToken__Boolean = null;


	/// <summary>
	/// Takes the JS object id from Rval, attaches a finalizer and maps it to a new
	/// OneSignalDelegate. argc is decremented first, so case 0 is a call with no user arguments.
	/// </summary>
	static private bool OneSignalDelegate_OneSignalDelegate(JSVCall vc, int argc)
	{
		int jsObjID = JSApi.getObject((int)JSApi.SetType.Rval);
		JSApi.attachFinalizerObject(jsObjID);
		argc--;
		switch(argc)
		{
			case 0:
{
					JSMgr.addJSCSRel(jsObjID, new OneSignalDelegate());

				return true;
				
}

		}

			return true;
	}


	/// <summary>
	/// Calls the static clearAllNoti only when no arguments are given. Any other count returns true
	/// without doing anything.
	/// </summary>
	static private bool OneSignalDelegate_clearAllNoti(JSVCall vc, int argc)
	{

		switch (argc)
		{
			case 0:
{
			SlotFramework.OneSignalDelegate.clearAllNoti();
			return true;

}

		}

		return true;
	}

	/// <summary>
	/// The token string goes back to JS through Rval. getPushToken and getUserId below follow the
	/// same pattern.
	/// </summary>
	static private bool OneSignalDelegate_getLaunchToken(JSVCall vc, int argc)
	{

		switch (argc)
		{
			case 0:
{
					System.String _cs_ret_ = OneSignalDelegate.getLaunchToken();

				JSApi.setStringS((int)JSApi.SetType.Rval, _cs_ret_);
				return true;

}

		}

		return true;
	}

	static private bool OneSignalDelegate_getPushToken(JSVCall vc, int argc)
	{

		switch (argc)
		{
			case 0:
{
					System.String _cs_ret_ = OneSignalDelegate.getPushToken();

				JSApi.setStringS((int)JSApi.SetType.Rval, _cs_ret_);
				return true;

}

		}

		return true;
	}

	static private bool OneSignalDelegate_getUserId(JSVCall vc, int argc)
	{

		switch (argc)
		{
			case 0:
{
					System.String _cs_ret_ = OneSignalDelegate.getUserId();

				JSApi.setStringS((int)JSApi.SetType.Rval, _cs_ret_);
				return true;

}

		}

		return true;
	}

	static private bool OneSignalDelegate_init(JSVCall vc, int argc)
	{

		switch (argc)
		{
			case 0:
{
			SlotFramework.OneSignalDelegate.init();
			return true;

}

		}

		return true;
	}

	/// <summary>
	/// Reads msg first and then the int, matching the parameter order of PostMessage. The bool
	/// result is returned to JS through setBooleanS.
	/// </summary>
	static private bool OneSignalDelegate_PostMessage__String__Int32(JSVCall vc, int argc)
	{

        switch (argc)
        {
            case 2:

                {
                    System.String msg;
                    msg = JSApi.getStringS((int)JSApi.GetType.Arg);
                    System.Int32 result;
                    result = JSApi.getInt32((int)JSApi.GetType.Arg);
                    System.Boolean _cs_ret_ = OneSignalDelegate.PostMessage(msg, result);

                    JSApi.setBooleanS((int)JSApi.SetType.Rval, _cs_ret_);
                    return true;

                }

        }

        return true;
	}

	/// <summary>
	/// Reads one boolean argument and forwards it to the static setRestartForToken. Any other
	/// argument count skips the call.
	/// </summary>
	static private bool OneSignalDelegate_setRestartForToken__Boolean(JSVCall vc, int argc)
	{

        switch (argc)
        {
            case 1:

                {
                    System.Boolean value;
                    value = JSApi.getBooleanS((int)JSApi.GetType.Arg);
                    SlotFramework.OneSignalDelegate.setRestartForToken(value);
                    return true;

                }

        }

        return true;
	}


	/// <summary>
	/// Leaves fields and properties empty and registers one constructor plus the seven static
	/// methods under their C# names.
	/// </summary>
	static public void __Register()
	{
		JSMgr.CallbackInfo type = new JSMgr.CallbackInfo();
		type.type = typeof(SlotFramework.OneSignalDelegate);
		type.fields = new JSMgr.CSCallbackField[]
		{
		};
		type.properties = new JSMgr.CSCallbackProperty[]{
		};
		type.constructors = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(OneSignalDelegate_OneSignalDelegate, ".ctor"), 
		};
		type.methods = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(OneSignalDelegate_clearAllNoti, "clearAllNoti"), 
			new JSMgr.MethodCallBackInfo(OneSignalDelegate_getLaunchToken, "getLaunchToken"), 
			new JSMgr.MethodCallBackInfo(OneSignalDelegate_getPushToken, "getPushToken"), 
			new JSMgr.MethodCallBackInfo(OneSignalDelegate_getUserId, "getUserId"), 
			new JSMgr.MethodCallBackInfo(OneSignalDelegate_init, "init"), 
			new JSMgr.MethodCallBackInfo(OneSignalDelegate_PostMessage__String__Int32, "PostMessage"), 
			new JSMgr.MethodCallBackInfo(OneSignalDelegate_setRestartForToken__Boolean, "setRestartForToken"), 
		};
		JSMgr.allCallbackInfo.Add(type);
}
}
