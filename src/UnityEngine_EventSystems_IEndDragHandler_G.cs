/*
 * Exposes IEndDragHandler.OnEndDrag to script calls: __Register records the interface with that
 * single method, and the wrapper forwards argument slot 0 as a PointerEventData to the object in
 * vc.csObj.
 */
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UnityEngine_EventSystems_IEndDragHandler_G
{
	static JSMgr.CSCallbackMethod _m0 = null;

	private static bool IEndDragHandler_OnEndDrag__PointerEventData(JSVCall vc, int argc)
	{
		// Only argc of 1 invokes the handler; every other count is ignored while still returning
		// true.
		switch (argc)
		{
			case 1:
			{
				PointerEventData arg0 = (PointerEventData)JSMgr.datax.getObject(0);
				((IEndDragHandler)vc.csObj).OnEndDrag(arg0);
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
		cbinfo.type = typeof(IEndDragHandler);
		cbinfo.fields = new JSMgr.CSCallbackField[0];
		cbinfo.properties = new JSMgr.CSCallbackProperty[0];
		cbinfo.constructors = new JSMgr.MethodCallBackInfo[0];
		methods = new JSMgr.MethodCallBackInfo[1]
		{
			new JSMgr.MethodCallBackInfo(IEndDragHandler_OnEndDrag__PointerEventData, "OnEndDrag")
		};
		cbinfo.methods = methods;
		JSMgr.allCallbackInfo.Add(cbinfo);
	}
}
