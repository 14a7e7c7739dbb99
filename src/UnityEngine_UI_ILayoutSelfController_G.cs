/*
 * Adds UnityEngine.UI.ILayoutSelfController to JSMgr.allCallbackInfo as a type whose field,
 * property, constructor and method lists are all empty.
 */
using UnityEngine;
using UnityEngine.UI;

public class UnityEngine_UI_ILayoutSelfController_G
{




	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(UnityEngine.UI.ILayoutSelfController);
		ci.fields = new JSMgr.CSCallbackField[0];
		ci.properties = new JSMgr.CSCallbackProperty[0];
		ci.constructors = new JSMgr.MethodCallBackInfo[0];
		ci.methods = new JSMgr.MethodCallBackInfo[0];
		JSMgr.allCallbackInfo.Add(ci);
	}

}
