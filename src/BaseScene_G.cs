/*
 * Registers BaseScene with JSMgr using empty field, property, constructor and method arrays, so
 * the type is listed in allCallbackInfo but exposes no members.
 */
using System;

public class BaseScene_G
{




	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		Type classType = typeof(BaseScene);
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
