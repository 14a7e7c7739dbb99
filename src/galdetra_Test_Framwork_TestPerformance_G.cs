using System;

/// <summary>
/// Exposes galdetra.Test.Framwork.TestPerformance to script: its constructor, the static
/// StaticObject field and the two params methods.
/// </summary>
public class galdetra_Test_Framwork_TestPerformance_G
{
	static bool TestPerformance_TestPerformance(JSVCall vc, int argc)
	{
		int _this = JSApi.getObject((int)JSApi.GetType.Arg);
		JSApi.attachFinalizerObject(_this);
		--argc;
		switch (argc)
		{
		case 0:
			JSMgr.addJSCSRel(_this, new galdetra.Test.Framwork.TestPerformance());
			return true;
		}
		return true;
	}

	/// <summary>
	/// Static field, so vc.csObj is never read. A null from script is stored as is.
	/// </summary>
	static void TestPerformance_StaticObject(JSVCall vc)
	{
		if (vc.bGet)
		{
			galdetra.Test.Framwork.TestPerformance.RefObject result = galdetra.Test.Framwork.TestPerformance.StaticObject;
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
		}
		else
		{
			galdetra.Test.Framwork.TestPerformance.RefObject arg = (galdetra.Test.Framwork.TestPerformance.RefObject)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			galdetra.Test.Framwork.TestPerformance.StaticObject = arg;
		}
	}

	/// <summary>
	/// params object[]: every argument the script passes goes into the array, so any argc is handled.
	/// </summary>
	static bool TestPerformance_test123__Object_Array(JSVCall vc, int argc)
	{
		object[] arg0 = JSDataExchangeMgr.GetJSArg<object[]>(() =>
		{
			object[] ret = new object[argc];
			for (int i = 0; i < argc; i++)
			{
				ret[i] = JSMgr.datax.getWhatever((int)JSApi.GetType.Arg);
			}
			return ret;
		});
		galdetra.Test.Framwork.TestPerformance.test123(arg0);
		return true;
	}

	static bool TestPerformance_testString__String_Array(JSVCall vc, int argc)
	{
		string[] arg0 = JSDataExchangeMgr.GetJSArg<string[]>(() =>
		{
			string[] ret = new string[argc];
			for (int i = 0; i < argc; i++)
			{
				ret[i] = JSApi.getStringS((int)JSApi.GetType.Arg);
			}
			return ret;
		});
		galdetra.Test.Framwork.TestPerformance.testString(arg0);
		return true;
	}

	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(galdetra.Test.Framwork.TestPerformance);
		ci.fields = new JSMgr.CSCallbackField[]{TestPerformance_StaticObject};
		ci.properties = new JSMgr.CSCallbackProperty[]{};
		ci.constructors = new JSMgr.MethodCallBackInfo[]{new JSMgr.MethodCallBackInfo(TestPerformance_TestPerformance, ".ctor")};
		ci.methods = new JSMgr.MethodCallBackInfo[]{new JSMgr.MethodCallBackInfo(TestPerformance_test123__Object_Array, "test123"), new JSMgr.MethodCallBackInfo(TestPerformance_testString__String_Array, "testString")};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
