/*
 * Exposes IDragHandler.OnDrag to script calls: __Register adds a callback entry naming that
 * method, and the wrapper casts argument slot 0 to PointerEventData and passes it to vc.csObj.
 */
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UnityEngine_EventSystems_IDragHandler_G
{
	static JSMgr.CSCallbackMethod _m0 = null;

	private static bool IDragHandler_OnDrag__PointerEventData(JSVCall vc, int argc)
	{
		// A call with zero or two arguments matches no case, so OnDrag is not run but true is
		// returned.
		switch (argc)
		{
			case 1:
			{
				PointerEventData arg0 = (PointerEventData)JSMgr.datax.getObject(0);
				((IDragHandler)vc.csObj).OnDrag(arg0);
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
		cbinfo.type = typeof(IDragHandler);
		cbinfo.fields = new JSMgr.CSCallbackField[0];
		cbinfo.properties = new JSMgr.CSCallbackProperty[0];
		cbinfo.constructors = new JSMgr.MethodCallBackInfo[0];
		methods = new JSMgr.MethodCallBackInfo[1]
		{
			new JSMgr.MethodCallBackInfo(IDragHandler_OnDrag__PointerEventData, "OnDrag")
		};
		cbinfo.methods = methods;
		JSMgr.allCallbackInfo.Add(cbinfo);
	}
}
