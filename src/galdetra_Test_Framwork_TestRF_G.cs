using System;

/// <summary>
/// Exposes galdetra.Test.Framwork.TestRF to script: a ref argument and an out argument are written
/// back into the script's argument slots after the call.
/// </summary>
public class galdetra_Test_Framwork_TestRF_G
{
	static bool TestRF_TestRF(JSVCall vc, int argc)
	{
		// The first argument is the script object under construction.
		int _this = JSApi.getObject((int)JSApi.GetType.Arg);
		JSApi.attachFinalizerObject(_this);
		--argc;
		switch (argc)
		{
		case 0:
			JSMgr.addJSCSRel(_this, new galdetra.Test.Framwork.TestRF());
			return true;
		}
		return true;
	}

	/// <summary>
	/// Increase_ByRef(bool, ref int): the ref slot's index is kept, its value read, and the new value
	/// written back to the same slot. Any argc but 2 does nothing.
	/// </summary>
	static bool TestRF_Increase_ByRef__Boolean__Int32(JSVCall vc, int argc)
	{
		int len = argc;
		if (len == 2)
		{
			bool arg0 = (bool)JSApi.getBooleanS((int)JSApi.GetType.Arg);
			int r_arg1 = JSApi.incArgIndex();
			JSApi.setArgIndex(r_arg1);
			int arg1 = (int)JSApi.getInt32((int)JSApi.GetType.Arg);
			galdetra.Test.Framwork.TestRF.Increase_ByRef(arg0, ref arg1);
			JSApi.setArgIndex(r_arg1);
			JSApi.setInt32((int)JSApi.SetType.Arg, arg1);
		}
		return true;
	}

	/// <summary>
	/// Get_Out(out int): the out slot has nothing to read, so its index is only skipped and kept.
	/// </summary>
	static bool TestRF_Get_Out__Int32(JSVCall vc, int argc)
	{
		int len = argc;
		if (len == 1)
		{
			int r_arg0 = JSApi.incArgIndex();
			int arg0;
			galdetra.Test.Framwork.TestRF.Get_Out(out arg0);
			JSApi.setArgIndex(r_arg0);
			JSApi.setInt32((int)JSApi.SetType.Arg, arg0);
		}
		return true;
	}

	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(galdetra.Test.Framwork.TestRF);
		ci.fields = new JSMgr.CSCallbackField[]{};
		ci.properties = new JSMgr.CSCallbackProperty[]{};
		ci.constructors = new JSMgr.MethodCallBackInfo[]{new JSMgr.MethodCallBackInfo(TestRF_TestRF, ".ctor")};
		ci.methods = new JSMgr.MethodCallBackInfo[]{new JSMgr.MethodCallBackInfo(TestRF_Increase_ByRef__Boolean__Int32, "Increase_ByRef"), new JSMgr.MethodCallBackInfo(TestRF_Get_Out__Int32, "Get_Out")};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
