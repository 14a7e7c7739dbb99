/*
 * Binds SlotFramework.AnnounceMsg for JavaScript: a constructor, the float field _Speed, and two
 * message setters. __Register lists the instance method _setAnnounceMsg under its own name. That
 * method acts on the JS-bound object in vc.csObj. The static setAnnounceMsg is also listed and
 * needs no instance, so scripts can call either one.
 */
using System;

using UnityEngine;


public class SlotFramework_AnnounceMsg_G
{
	

	static JSMgr.CSCallbackField s_speedField = null;

	static JSMgr.CSCallbackMethod s_ctorCallback = null;
	static JSMgr.CSCallbackMethod s_setAnnounceMsgInstanceCallback = null;
	static JSMgr.CSCallbackMethod s_setAnnounceMsgCallback = null;

	static bool AnnounceMsg_AnnounceMsg(JSVCall vc, int argc)
	{
		int _gthisID = JSApi.getObject(0);
		JSApi.attachFinalizerObject(_gthisID);
		// argc drops the this-object in slot 0, and only a zero-argument call creates and links an
		// AnnounceMsg.
		argc--;
		switch (argc)
		{
			case 0:
			{
				JSMgr.addJSCSRel(_gthisID, new SlotFramework.AnnounceMsg(), false);
			}
			break;
		}
		return true;
	}

	static void AnnounceMsg__Speed(JSVCall vc)
	{
		// vc.bGet chooses the direction. A get writes _Speed as a single-precision float to the JS
		// return slot. A set reads one float from slot 0 and stores it.
		if (vc.bGet)
		{
			SlotFramework.AnnounceMsg gen_to_be_invoked = (SlotFramework.AnnounceMsg)vc.csObj;
			System.Single gen_result_cs = (System.Single)(gen_to_be_invoked._Speed);
			{
				System.Single gen_result = gen_result_cs;
				JSApi.setSingle(0, gen_result);
			}
		}
		else
		{
			System.Single gen_value = JSApi.getSingle(0);
			SlotFramework.AnnounceMsg gen_to_be_invoked = (SlotFramework.AnnounceMsg)vc.csObj;
			gen_to_be_invoked._Speed = gen_value;
			
		}
	}	

	static bool AnnounceMsg__setAnnounceMsg__String(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 1:
			{
				// The instance version casts vc.csObj, so it has to be called on an AnnounceMsg
				// created through the constructor binding.
				System.String gArg0 = JSApi.getStringS(0);
				((SlotFramework.AnnounceMsg)vc.csObj)._setAnnounceMsg( gArg0);
				
			}
			break;
		}
		return true;
	}
	static bool AnnounceMsg_setAnnounceMsg__String(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 1:
			{
				System.String gArg0 = JSApi.getStringS(0);
				SlotFramework.AnnounceMsg.setAnnounceMsg( gArg0);
				
			}
			break;
		}
		return true;
	}

    public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.AnnounceMsg);
		ci.fields = new JSMgr.CSCallbackField[]
		{
			AnnounceMsg__Speed,
		};
		ci.properties = new JSMgr.CSCallbackProperty[]
		{
		};
		ci.constructors = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)AnnounceMsg_AnnounceMsg, ".ctor"),
		};
		ci.methods = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)AnnounceMsg__setAnnounceMsg__String, "_setAnnounceMsg"),
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)AnnounceMsg_setAnnounceMsg__String, "setAnnounceMsg"),
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
