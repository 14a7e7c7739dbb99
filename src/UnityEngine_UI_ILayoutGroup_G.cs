/*
 * Registers UnityEngine.UI.ILayoutGroup with the JSMgr bridge as a type with no fields,
 * properties, constructors or methods.
 */
using UnityEngine;
using UnityEngine.UI;

public class UnityEngine_UI_ILayoutGroup_G
{




	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(UnityEngine.UI.ILayoutGroup);
		ci.fields = new JSMgr.CSCallbackField[0];
		ci.properties = new JSMgr.CSCallbackProperty[0];
		ci.constructors = new JSMgr.MethodCallBackInfo[0];
		ci.methods = new JSMgr.MethodCallBackInfo[0];
		JSMgr.allCallbackInfo.Add(ci);
	}

}
