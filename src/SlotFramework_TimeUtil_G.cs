/*
 * Exposes SlotFramework.TimeUtil to scripts through JSMgr. Each private static callback reads its
 * arguments with JSApi getters, calls the matching TimeUtil member and writes any result back with
 * a JSApi setter. __Register collects these callbacks into one JSMgr.CallbackInfo and appends it
 * to JSMgr.allCallbackInfo.
 */
using System;
using UnityEngine;

public class SlotFramework_TimeUtil_G
{
	static private bool TimeUtil_TimeUtil(JSVCall vc, int argc)
	{
		// The script-side object id is read and given a finalizer before the argument count is
		// checked, so this happens even when no TimeUtil ends up being created.
		int jsobjid = JSApi.getObject(0);
		JSApi.attachFinalizerObject(jsobjid);

		// argc here is one more than the constructor's parameter count, so argc 1 selects the
		// parameterless case 0. Any other count creates nothing yet still returns true.
		switch(argc - 1)
		{
			case 0:
				{
					SlotFramework.TimeUtil o = new SlotFramework.TimeUtil();
					// Records the pairing of the script object id with the new instance in JSMgr.
					JSMgr.addJSCSRel(jsobjid,o,false);
					return true;
				}
		}

		return true;
	}

	static private bool TimeUtil_convertToLocalTimeExact__Int64(JSVCall vc, int argc)
	{
		// Only a one-argument call reaches TimeUtil. Other counts skip the call and still report
		// true without setting a result.
		if (argc == 1)
		{
			System.Int64 a1 = (System.Int64)JSApi.getInt64(0);
			// The converted Int64 is written to slot 0 as the result.
			JSApi.setInt64(0, (System.Int64)SlotFramework.TimeUtil.convertToLocalTimeExact(a1));
			return true;
		}

		return true;
	}

	static private bool TimeUtil_convertToLocalTimeRound__Int64(JSVCall vc, int argc)
	{
		if (argc == 1)
		{
			System.Int64 a1 = (System.Int64)JSApi.getInt64(0);
			JSApi.setInt64(0, (System.Int64)SlotFramework.TimeUtil.convertToLocalTimeRound(a1));
			return true;
		}

		return true;
	}

	static private bool TimeUtil_getLocalUTCTimeStamp(JSVCall vc, int argc)
	{
		if (argc == 0)
		{
			JSApi.setInt64(0, (System.Int64)SlotFramework.TimeUtil.getLocalUTCTimeStamp());
			return true;
		}

		return true;
	}

	static private bool TimeUtil_getServerTimeStamp(JSVCall vc, int argc)
	{
		if (argc == 0)
		{
			JSApi.setInt64(0, (System.Int64)SlotFramework.TimeUtil.getServerTimeStamp());
			return true;
		}

		return true;
	}

	static private bool TimeUtil_GetTimeZoneOffsetHour(JSVCall vc, int argc)
	{
		if (argc == 0)
		{
			// The offset comes back through the string setter, so scripts receive it as text.
			JSApi.setStringS(0, SlotFramework.TimeUtil.GetTimeZoneOffsetHour());
			return true;
		}

		return true;
	}

	static private bool TimeUtil_GetTimeZoneOffsetMin(JSVCall vc, int argc)
	{
		if (argc == 0)
		{
			JSApi.setStringS(0, SlotFramework.TimeUtil.GetTimeZoneOffsetMin());
			return true;
		}

		return true;
	}

	static private bool TimeUtil_setServerTimeStamp__Int64(JSVCall vc, int argc)
	{
		if (argc == 1)
		{
			System.Int64 a1 = (System.Int64)JSApi.getInt64(0);
			// setServerTimeStamp returns nothing, so no result is written.
			SlotFramework.TimeUtil.setServerTimeStamp(a1);
			return true;
		}

		return true;
	}

	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		Type type = typeof(SlotFramework.TimeUtil);

		ci.type = type;
		// No fields or properties are exposed. Only the constructor and seven static methods are
		// registered.
		ci.fields = new JSMgr.CSCallbackField[]{
		};
		ci.properties = new JSMgr.CSCallbackProperty[]{
		};

		ci.constructors = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(TimeUtil_TimeUtil, ".ctor"),
		
		};

		// Each entry pairs a callback with the member name it is registered under. The __Int64
		// suffixes in the callback names do not appear in those names.
		ci.methods = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(TimeUtil_convertToLocalTimeExact__Int64, "convertToLocalTimeExact"),
			new JSMgr.MethodCallBackInfo(TimeUtil_convertToLocalTimeRound__Int64, "convertToLocalTimeRound"),
			new JSMgr.MethodCallBackInfo(TimeUtil_getLocalUTCTimeStamp, "getLocalUTCTimeStamp"),
			new JSMgr.MethodCallBackInfo(TimeUtil_getServerTimeStamp, "getServerTimeStamp"),
			new JSMgr.MethodCallBackInfo(TimeUtil_GetTimeZoneOffsetHour, "GetTimeZoneOffsetHour"),
			new JSMgr.MethodCallBackInfo(TimeUtil_GetTimeZoneOffsetMin, "GetTimeZoneOffsetMin"),
			new JSMgr.MethodCallBackInfo(TimeUtil_setServerTimeStamp__Int64, "setServerTimeStamp"),
		};

		JSMgr.allCallbackInfo.Add(ci);
	}
}
