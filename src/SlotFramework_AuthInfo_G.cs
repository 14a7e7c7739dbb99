/*
 * Binds SlotFramework.AuthInfo for JavaScript with a no-argument constructor and read and write
 * access to its string field token; no methods are exposed.
 */
using System;

using UnityEngine;


public class SlotFramework_AuthInfo_G
{
	

	static JSMgr.CSCallbackField s_tokenField = null;

	static JSMgr.CSCallbackMethod s_ctorCallback = null;

	static bool AuthInfo_AuthInfo(JSVCall vc, int argc)
	{
		// The new JS object's id comes from slot 0, and a finalizer is attached to it before the
		// AuthInfo is created and linked.
		int _gthisID = JSApi.getObject(0);
		JSApi.attachFinalizerObject(_gthisID);
		argc--;
		switch (argc)
		{
			case 0:
			{
				JSMgr.addJSCSRel(_gthisID, new SlotFramework.AuthInfo(), false);
			}
			break;
		}
		return true;
	}

	static void AuthInfo_token(JSVCall vc)
	{
		// A get returns token to JS as a string. A set reads a string from slot 0 and assigns it
		// to the AuthInfo linked to this JS instance.
		if (vc.bGet)
		{
			SlotFramework.AuthInfo gen_to_be_invoked = (SlotFramework.AuthInfo)vc.csObj;
			System.String gen_result_cs = (System.String)(gen_to_be_invoked.token);
			{
				System.String gen_result = gen_result_cs;
				JSApi.setStringS(0, gen_result);
			}
		}
		else
		{
			System.String gen_value = JSApi.getStringS(0);
			SlotFramework.AuthInfo gen_to_be_invoked = (SlotFramework.AuthInfo)vc.csObj;
			gen_to_be_invoked.token = gen_value;
			
		}
	}	

    public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.AuthInfo);
		ci.fields = new JSMgr.CSCallbackField[]
		{
			AuthInfo_token,
		};
		ci.properties = new JSMgr.CSCallbackProperty[]
		{
		};
		ci.constructors = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)AuthInfo_AuthInfo, ".ctor"),
		};
		ci.methods = new JSMgr.MethodCallBackInfo[]
		{
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
