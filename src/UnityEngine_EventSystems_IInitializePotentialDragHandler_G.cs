/*
 * Exposes IInitializePotentialDragHandler.OnInitializePotentialDrag to script calls: __Register
 * adds a callback entry with that one method, and the wrapper reads argument slot 0 as a
 * PointerEventData and forwards it to vc.csObj.
 */
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UnityEngine_EventSystems_IInitializePotentialDragHandler_G
{
	static JSMgr.CSCallbackMethod _m0 = null;

	private static bool IInitializePotentialDragHandler_OnInitializePotentialDrag__PointerEventData(JSVCall vc, int argc)
	{
		// Nothing runs unless exactly one argument was passed; for any other argc the method still
		// returns true.
		switch (argc)
		{
			case 1:
			{
				PointerEventData arg0 = (PointerEventData)JSMgr.datax.getObject(0);
				((IInitializePotentialDragHandler)vc.csObj).OnInitializePotentialDrag(arg0);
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
		cbinfo.type = typeof(IInitializePotentialDragHandler);
		cbinfo.fields = new JSMgr.CSCallbackField[0];
		cbinfo.properties = new JSMgr.CSCallbackProperty[0];
		cbinfo.constructors = new JSMgr.MethodCallBackInfo[0];
		methods = new JSMgr.MethodCallBackInfo[1]
		{
			new JSMgr.MethodCallBackInfo(IInitializePotentialDragHandler_OnInitializePotentialDrag__PointerEventData, "OnInitializePotentialDrag")
		};
		cbinfo.methods = methods;
		JSMgr.allCallbackInfo.Add(cbinfo);
	}
}
