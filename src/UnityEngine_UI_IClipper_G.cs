/*
 * Registers UnityEngine.UI.IClipper with the JSMgr bridge. Its single method, PerformClipping, is
 * exposed as a callback that casts vc.csObj and invokes it.
 */
using UnityEngine;
using UnityEngine.UI;

public class UnityEngine_UI_IClipper_G
{

	static JSMgr.CSCallbackMethod s_PerformClipping = null;


	/// <summary>
	/// PerformClipping runs only for a zero-argument call. Other counts return true without calling
	/// it.
	/// </summary>
	static private bool IClipper_PerformClipping(JSVCall vc, int argc)
	{
		int count = argc;
		switch (count)
		{
			case 0:
				{
					((UnityEngine.UI.IClipper)vc.csObj).PerformClipping();
					return true;
				}

		}
		return true;
	}

	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(UnityEngine.UI.IClipper);
		ci.fields = new JSMgr.CSCallbackField[0];
		ci.properties = new JSMgr.CSCallbackProperty[0];
		ci.constructors = new JSMgr.MethodCallBackInfo[0];
		ci.methods = new JSMgr.MethodCallBackInfo[1];
		s_PerformClipping = new JSMgr.CSCallbackMethod(IClipper_PerformClipping);
		ci.methods[0] = new JSMgr.MethodCallBackInfo(s_PerformClipping, "PerformClipping");
		JSMgr.allCallbackInfo.Add(ci);
	}

}
