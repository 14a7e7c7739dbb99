/*
 * Exposes IDeselectHandler.OnDeselect to script calls: __Register lists that one method for the
 * interface, and the wrapper forwards argument slot 0, cast to BaseEventData, to the object in
 * vc.csObj.
 */
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UnityEngine_EventSystems_IDeselectHandler_G
{
	static JSMgr.CSCallbackMethod _m0 = null;

	private static bool IDeselectHandler_OnDeselect__BaseEventData(JSVCall vc, int argc)
	{
		// Any argc other than 1 skips the call entirely, yet the wrapper still reports true.
		switch (argc)
		{
			case 1:
			{
				BaseEventData arg0 = (BaseEventData)JSMgr.datax.getObject(0);
				((IDeselectHandler)vc.csObj).OnDeselect(arg0);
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
		cbinfo.type = typeof(IDeselectHandler);
		cbinfo.fields = new JSMgr.CSCallbackField[0];
		cbinfo.properties = new JSMgr.CSCallbackProperty[0];
		cbinfo.constructors = new JSMgr.MethodCallBackInfo[0];
		methods = new JSMgr.MethodCallBackInfo[1]
		{
			new JSMgr.MethodCallBackInfo(IDeselectHandler_OnDeselect__BaseEventData, "OnDeselect")
		};
		cbinfo.methods = methods;
		JSMgr.allCallbackInfo.Add(cbinfo);
	}
}
