/*
 * Lets script construct SlotFramework.BuyButtonIcon with no arguments and call setIcon with two
 * booleans; __Register adds both callbacks to JSMgr.allCallbackInfo.
 */
using System;

public class SlotFramework_BuyButtonIcon_G
{
	//  SlotFramework.BuyButtonIcon
	//  SlotFramework.BuyButtonIcon
	static bool BuyButtonIcon_BuyButtonIcon(JSVCall vc, int argc)
	{
		int __jsObjID = JSApi.getObject((int)JSApi.SetType.Leftside);

		JSApi.attachFinalizerObject(__jsObjID);
		// argc includes the JS object read above, so after the decrement, 0 means a call with no
		// constructor arguments.
		argc--;
		switch(argc)
		{
		case 0:
			{
				JSMgr.addJSCSRel(__jsObjID, new SlotFramework.BuyButtonIcon());
				return true;
			}
		}
		return true;
	}

	static bool BuyButtonIcon_setIcon__Boolean__Boolean(JSVCall vc, int argc)
	{
		int argc1 = argc;
		switch(argc1)
		{
			// Only a two-argument call reaches setIcon; other counts return true without touching
			// the icon.
			case 2:
			{
				// Each getBooleanS call takes the next script argument, so these reads must follow
				// setIcon's parameter order: isCheck first, then isEffect.
				Boolean isCheck = JSApi.getBooleanS((int)JSApi.SetType.Leftside);
				Boolean isEffect = JSApi.getBooleanS((int)JSApi.SetType.Leftside);
				((SlotFramework.BuyButtonIcon)vc.csObj).setIcon(isCheck,isEffect);
				return true;
			}
		}
		return true;
	}

	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.BuyButtonIcon);
		ci.fields = new JSMgr.CSCallbackField[]
		{
		}
		;  // 0
		ci.properties = new JSMgr.CSCallbackProperty[]
		{
		}
		;  // 0
		ci.constructors = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo(BuyButtonIcon_BuyButtonIcon, ".ctor"),
		}
		;  // 1
		ci.methods = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo(BuyButtonIcon_setIcon__Boolean__Boolean, "setIcon"),
		}
		;  // 1
		JSMgr.allCallbackInfo.Add(ci);
	}
}
