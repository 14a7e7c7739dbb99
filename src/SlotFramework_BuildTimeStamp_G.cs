/*
 * Gives script read access to the two static string fields of SlotFramework.BuildTimeStamp, which
 * are registered as fields with no constructor, properties or methods.
 */
using System;

public class SlotFramework_BuildTimeStamp_G
{
	//  SlotFramework.BuildTimeStamp
	static void BuildTimeStamp_datetime(JSVCall vc)
	{
		// With no instance and no bGet branch, each call writes the current string to Leftside,
		// and assignments from script are not applied.
		String result = SlotFramework.BuildTimeStamp.datetime;
		JSApi.setStringS((int)JSApi.SetType.Leftside, result);
	}

	static void BuildTimeStamp_timestamp(JSVCall vc)
	{
		String result = SlotFramework.BuildTimeStamp.timestamp;
		JSApi.setStringS((int)JSApi.SetType.Leftside, result);
	}

	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.BuildTimeStamp);
		ci.fields = new JSMgr.CSCallbackField[]
		{
			BuildTimeStamp_datetime,
			BuildTimeStamp_timestamp,
		}
		;  // 2
		ci.properties = new JSMgr.CSCallbackProperty[]
		{
		}
		;  // 0
		ci.constructors = new JSMgr.MethodCallBackInfo[]
		{
		}
		;  // 0
		ci.methods = new JSMgr.MethodCallBackInfo[]
		{
		}
		;  // 0
		JSMgr.allCallbackInfo.Add(ci);
	}
}
