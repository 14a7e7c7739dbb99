/*
 * Exposes the static helpers of SlotFramework.UIHelper to scripts through JSMgr. Each callback
 * checks argc against the helper's parameter count, reads the arguments in order, calls the helper
 * and writes back any result. Unity objects such as Button, Transform and Canvas pass through
 * JSMgr.datax. Numbers, booleans and strings use JSApi getters and setters. __Register lists all
 * nine callbacks and no constructor in one JSMgr.CallbackInfo, which it adds to
 * JSMgr.allCallbackInfo.
 */
using System;
using UnityEngine;

public class SlotFramework_UIHelper_G
{
	static private bool UIHelper_enableButton__Button__Boolean(JSVCall vc, int argc)
	{
		// A mismatched argument count skips the call but still returns true.
		if (argc == 2)
		{
			// Object arguments come from JSMgr.datax rather than JSApi, and are cast straight to
			// Button.
			UnityEngine.UI.Button a1 = (UnityEngine.UI.Button)JSMgr.datax.getObject(0);
			// Both reads pass index 0, so the order of the two getter calls decides which argument
			// each one receives. Swapping the lines would mix them up.
			System.Boolean a2 = (System.Boolean)JSApi.getBooleanS(0);
			SlotFramework.UIHelper.enableButton(a1,a2);
			return true;
		}

		return true;
	}

	static private bool UIHelper_expirationTimeToString__Int64__Boolean(JSVCall vc, int argc)
	{
		if (argc == 2)
		{
			System.Int64 a1 = (System.Int64)JSApi.getInt64(0);
			System.Boolean a2 = (System.Boolean)JSApi.getBooleanS(0);
			// The helper's string is returned to the script through setStringS at slot 0.
			JSApi.setStringS(0, (System.String)SlotFramework.UIHelper.expirationTimeToString(a1,a2));
			return true;
		}

		return true;
	}

	static private bool UIHelper_findMainCanvas__Transform(JSVCall vc, int argc)
	{
		if (argc == 1)
		{
			UnityEngine.Transform a1 = (UnityEngine.Transform)JSMgr.datax.getObject(0);
			// The Canvas found is returned through datax.setObject, the object counterpart of the
			// getter used above.
			JSMgr.datax.setObject(0, (UnityEngine.Canvas)SlotFramework.UIHelper.findMainCanvas(a1));
			return true;
		}

		return true;
	}

	static private bool UIHelper_svrTimeToLocalTimeString__Int64__Boolean(JSVCall vc, int argc)
	{
		if (argc == 2)
		{
			System.Int64 a1 = (System.Int64)JSApi.getInt64(0);
			System.Boolean a2 = (System.Boolean)JSApi.getBooleanS(0);
			JSApi.setStringS(0, (System.String)SlotFramework.UIHelper.svrTimeToLocalTimeString(a1,a2));
			return true;
		}

		return true;
	}

	static private bool UIHelper_timeHHMMSS__Int32(JSVCall vc, int argc)
	{
		if (argc == 1)
		{
			// The count is read as Int32, unlike the Int64 timestamps used by the other time
			// helpers.
			System.Int32 a1 = (System.Int32)JSApi.getInt32(0);
			JSApi.setStringS(0, (System.String)SlotFramework.UIHelper.timeHHMMSS(a1));
			return true;
		}

		return true;
	}

	static private bool UIHelper_timeHHMMSSOrDay__Int32(JSVCall vc, int argc)
	{
		if (argc == 1)
		{
			System.Int32 a1 = (System.Int32)JSApi.getInt32(0);
			// Same shape as timeHHMMSS. Only the helper called differs.
			JSApi.setStringS(0, (System.String)SlotFramework.UIHelper.timeHHMMSSOrDay(a1));
			return true;
		}

		return true;
	}

	static private bool UIHelper_timeMMSS__Int32(JSVCall vc, int argc)
	{
		if (argc == 1)
		{
			System.Int32 a1 = (System.Int32)JSApi.getInt32(0);
			JSApi.setStringS(0, (System.String)SlotFramework.UIHelper.timeMMSS(a1));
			return true;
		}

		return true;
	}

	static private bool UIHelper_timestampToString__Int64__String(JSVCall vc, int argc)
	{
		if (argc == 2)
		{
			// The Int64 timestamp is read before the string, matching the helper's parameter
			// order.
			System.Int64 a1 = (System.Int64)JSApi.getInt64(0);
			System.String a2 = (System.String)JSApi.getStringS(0);
			JSApi.setStringS(0, (System.String)SlotFramework.UIHelper.timestampToString(a1,a2));
			return true;
		}

		return true;
	}

	static private bool UIHelper_verifyEmailAddress__String(JSVCall vc, int argc)
	{
		if (argc == 1)
		{
			System.String a1 = (System.String)JSApi.getStringS(0);
			// The check's result goes back to the script as a boolean.
			JSApi.setBooleanS(0, (System.Boolean)SlotFramework.UIHelper.verifyEmailAddress(a1));
			return true;
		}

		return true;
	}

	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		Type type = typeof(SlotFramework.UIHelper);

		ci.type = type;
		ci.fields = new JSMgr.CSCallbackField[]{
		};
		ci.properties = new JSMgr.CSCallbackProperty[]{
		};

		// The array is empty, so this registration gives scripts no way to construct a UIHelper.
		// Only its static methods are reachable.
		ci.constructors = new JSMgr.MethodCallBackInfo[]{
		
		};

		// Each callback is registered under the helper's plain method name, without the type
		// suffixes that appear in the callback names.
		ci.methods = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(UIHelper_enableButton__Button__Boolean, "enableButton"),
			new JSMgr.MethodCallBackInfo(UIHelper_expirationTimeToString__Int64__Boolean, "expirationTimeToString"),
			new JSMgr.MethodCallBackInfo(UIHelper_findMainCanvas__Transform, "findMainCanvas"),
			new JSMgr.MethodCallBackInfo(UIHelper_svrTimeToLocalTimeString__Int64__Boolean, "svrTimeToLocalTimeString"),
			new JSMgr.MethodCallBackInfo(UIHelper_timeHHMMSS__Int32, "timeHHMMSS"),
			new JSMgr.MethodCallBackInfo(UIHelper_timeHHMMSSOrDay__Int32, "timeHHMMSSOrDay"),
			new JSMgr.MethodCallBackInfo(UIHelper_timeMMSS__Int32, "timeMMSS"),
			new JSMgr.MethodCallBackInfo(UIHelper_timestampToString__Int64__String, "timestampToString"),
			new JSMgr.MethodCallBackInfo(UIHelper_verifyEmailAddress__String, "verifyEmailAddress"),
		};

		// Appending to the shared list is the only effect of __Register.
		JSMgr.allCallbackInfo.Add(ci);
	}
}
