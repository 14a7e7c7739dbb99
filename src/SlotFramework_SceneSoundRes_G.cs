/*
 * Registers SlotFramework.SceneSoundRes for script use with only a parameterless constructor, and
 * exposes no fields, properties or methods.
 */
using UnityEngine;

public class SlotFramework_SceneSoundRes_G
{
	static private JSMgr.CSCallbackMethod CSC_SlotFramework_SceneSoundRes_G__ctor_s;

	static bool SceneSoundRes_SceneSoundRes(JSVCall vc, int argc)
	{
		// The new instance is bound to the script object read first; a call that passes any
		// further arguments creates nothing.
		int toid = JSApi.getObject(0);
		JSApi.attachFinalizerObject(toid);
		--argc;
		switch (argc)
		{
			case 0:
				{
					JSMgr.addJSCSRel(toid, new SlotFramework.SceneSoundRes());
	                return true;
				}
		}
		return true;
	}

	static public void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.SceneSoundRes);
		ci.fields = new JSMgr.CSCallbackField[]{
		};
		ci.properties = new JSMgr.CSCallbackProperty[]{
		};
		ci.constructors = new JSMgr.MethodCallBackInfo[]{
		new JSMgr.MethodCallBackInfo(SceneSoundRes_SceneSoundRes, ".ctor"),
		};
		ci.methods = new JSMgr.MethodCallBackInfo[]{
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
