/*
 * Exposes the static helpers SlotFramework.Util.calculateByFraction and compareVersion to scripts.
 * No constructor is registered, so scripts reach only these two static methods.
 */
using System;

using UnityEngine;




public class SlotFramework_Util_G
{
	static bool Util_calculateByFraction__Int64__Int64__Int64(JSVCall vc, int argc)
	{
		int count = argc;
		// The call happens only with exactly three arguments, fetched in the order n, i, d, and
		// the Int64 result is written back.
		if (count == 3)
		{
			System.Int64 n;
			System.Int64 i;
			System.Int64 d;
			n = JSApi.getInt64(0);
			i = JSApi.getInt64(0);
			d = JSApi.getInt64(0);
			JSApi.setInt64(0,SlotFramework.Util.calculateByFraction(n,i,d));
		}
		return true;
	}
	static bool Util_compareVersion__String__String(JSVCall vc, int argc)
	{
		int count = argc;
		if (count == 2)
		{
			System.String s_VersionA;
			System.String s_VersionB;
			s_VersionA = JSApi.getStringS(0);
			s_VersionB = JSApi.getStringS(0);
			// The int from compareVersion is returned unchanged; its meaning is set by that
			// method.
			JSApi.setInt32(0,SlotFramework.Util.compareVersion(s_VersionA,s_VersionB));
		}
		return true;
	}

	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type=typeof(SlotFramework.Util);
		ci.fields=new JSMgr.CSCallbackField[]{
		};
		ci.properties=new JSMgr.CSCallbackProperty[]{
		};
		ci.constructors=new JSMgr.MethodCallBackInfo[]{
		};
		ci.methods=new JSMgr.MethodCallBackInfo[]{
		new JSMgr.MethodCallBackInfo(Util_calculateByFraction__Int64__Int64__Int64, "calculateByFraction"),
		new JSMgr.MethodCallBackInfo(Util_compareVersion__String__String, "compareVersion"),
		
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
