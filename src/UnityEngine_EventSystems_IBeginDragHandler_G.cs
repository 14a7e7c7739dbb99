/*
 * Exposes IBeginDragHandler.OnBeginDrag to script calls: __Register records a callback entry for
 * the interface with that single method, and the wrapper takes argument slot 0 as the
 * PointerEventData and forwards it to the target object.
 */
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UnityEngine_EventSystems_IBeginDragHandler_G
{
	static JSMgr.CSCallbackMethod _m0 = null;

	private static bool IBeginDragHandler_OnBeginDrag__PointerEventData(JSVCall vc, int argc)
	{
		// Only a call with exactly one argument reaches the handler; any other argc does nothing
		// and still returns true.
		switch (argc)
		{
			case 1:
			{
				PointerEventData arg0 = (PointerEventData)JSMgr.datax.getObject(0);
				((IBeginDragHandler)vc.csObj).OnBeginDrag(arg0);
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
		cbinfo.type = typeof(IBeginDragHandler);
		cbinfo.fields = new JSMgr.CSCallbackField[0];
		cbinfo.properties = new JSMgr.CSCallbackProperty[0];
		cbinfo.constructors = new JSMgr.MethodCallBackInfo[0];
		methods = new JSMgr.MethodCallBackInfo[1]
		{
			new JSMgr.MethodCallBackInfo(IBeginDragHandler_OnBeginDrag__PointerEventData, "OnBeginDrag")
		};
		cbinfo.methods = methods;
		JSMgr.allCallbackInfo.Add(cbinfo);
	}
}
