/*
 * Lets script code create SlotFramework.SceneFade with no arguments and call its static fadeIn and
 * fadeOut with one float each. These callbacks are registered together as one CallbackInfo in
 * JSMgr.allCallbackInfo.
 */
using UnityEngine;

public class SlotFramework_SceneFade_G
{
	static private JSMgr.CSCallbackMethod CSC_SlotFramework_SceneFade_G__ctor_s;
	static private JSMgr.CSCallbackMethod CSC_SlotFramework_SceneFade_G_fadeIn_Static_s;
	static private JSMgr.CSCallbackMethod CSC_SlotFramework_SceneFade_G_fadeOut_Static_s;

	static bool SceneFade_SceneFade(JSVCall vc, int argc)
	{
		int toid = JSApi.getObject(0);
		JSApi.attachFinalizerObject(toid);
		--argc;
		switch (argc)
		{
			case 0:
				{
					JSMgr.addJSCSRel(toid, new SlotFramework.SceneFade());
	                return true;
				}
		}
		return true;
	}

	/// <summary>
	/// This is a static call: nothing is read from vc.csObj, so no bound SceneFade is needed.
	/// fadeOut below works the same way, and any argument count other than 1 does nothing but still
	/// returns true.
	/// </summary>
	static bool SceneFade_fadeIn__Single(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 1:
				{
					float dura;
					dura = JSApi.getSingle(0);
					SlotFramework.SceneFade.fadeIn(dura);
					return true;
				}
		}
		return true;
	}
	static bool SceneFade_fadeOut__Single(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 1:
				{
					float dura;
					dura = JSApi.getSingle(0);
					SlotFramework.SceneFade.fadeOut(dura);
					return true;
				}
		}
		return true;
	}

	static public void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.SceneFade);
		ci.fields = new JSMgr.CSCallbackField[]{
		};
		ci.properties = new JSMgr.CSCallbackProperty[]{
		};
		ci.constructors = new JSMgr.MethodCallBackInfo[]{
		new JSMgr.MethodCallBackInfo(SceneFade_SceneFade, ".ctor"),
		};
		ci.methods = new JSMgr.MethodCallBackInfo[]{
		new JSMgr.MethodCallBackInfo(SceneFade_fadeIn__Single, "fadeIn"),
		new JSMgr.MethodCallBackInfo(SceneFade_fadeOut__Single, "fadeOut"),
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
