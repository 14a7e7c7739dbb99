using System;

/// <summary>
/// Registers TestMisc with no members: nothing in the code names any, so script sees only the type.
/// </summary>
public class galdetra_Test_Framwork_TestMisc_G
{
	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		Type classType = typeof(galdetra.Test.Framwork.TestMisc);
		ci.type = classType;

		// fields register
		ci.fields =	new JSMgr.CSCallbackField[]	{};

		// properties register
		ci.properties = new JSMgr.CSCallbackProperty[]	{};

		// constructors register
		ci.constructors = new JSMgr.MethodCallBackInfo[]{};

		// methods register
		ci.methods = new JSMgr.MethodCallBackInfo[] 	{
		};

		JSMgr.allCallbackInfo.Add(ci);

	}

}
