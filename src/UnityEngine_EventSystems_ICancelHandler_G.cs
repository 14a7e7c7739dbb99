/*
 * Exposes ICancelHandler.OnCancel to script calls: __Register adds one callback entry for the
 * interface, and the wrapper casts argument slot 0 to BaseEventData before calling it on vc.csObj.
 */
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UnityEngine_EventSystems_ICancelHandler_G
{
	static JSMgr.CSCallbackMethod _m0 = null;

	private static bool ICancelHandler_OnCancel__BaseEventData(JSVCall vc, int argc)
	{
		// With argc other than 1 the switch falls through, nothing is called, and true is still
		// returned.
		switch (argc)
		{
			case 1:
			{
				BaseEventData arg0 = (BaseEventData)JSMgr.datax.getObject(0);
				((ICancelHandler)vc.csObj).OnCancel(arg0);
				break;
			}
		}
		return true;
	}

	public static void __Register()
	{
		JSMgr.CallbackInfo cbinfo;
		JSMgr.MethodCallBackInfo[] methods;
		cbinfo = default(JSMgr.CallbackInfo);
		cbinfo.type = typeof(ICancelHandler);
		cbinfo.fields = new JSMgr.CSCallbackField[0];
		cbinfo.properties = new JSMgr.CSCallbackProperty[0];
		cbinfo.constructors = new JSMgr.MethodCallBackInfo[0];
		methods = new JSMgr.MethodCallBackInfo[1]
		{
			new JSMgr.MethodCallBackInfo(ICancelHandler_OnCancel__BaseEventData, "OnCancel")
		};
		cbinfo.methods = methods;
		JSMgr.allCallbackInfo.Add(cbinfo);
	}
}
