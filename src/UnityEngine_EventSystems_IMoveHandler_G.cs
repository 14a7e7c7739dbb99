/*
 * Exposes IMoveHandler.OnMove to script calls: __Register lists that method for the interface, and
 * the wrapper casts argument slot 0 to AxisEventData, not PointerEventData, before calling
 * vc.csObj.
 */
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UnityEngine_EventSystems_IMoveHandler_G
{
	static JSMgr.CSCallbackMethod _m0 = null;

	private static bool IMoveHandler_OnMove__AxisEventData(JSVCall vc, int argc)
	{
		// Other argument counts fall through without calling OnMove and still return true.
		switch (argc)
		{
			case 1:
			{
				AxisEventData arg0 = (AxisEventData)JSMgr.datax.getObject(0);
				((IMoveHandler)vc.csObj).OnMove(arg0);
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
		cbinfo.type = typeof(IMoveHandler);
		cbinfo.fields = new JSMgr.CSCallbackField[0];
		cbinfo.properties = new JSMgr.CSCallbackProperty[0];
		cbinfo.constructors = new JSMgr.MethodCallBackInfo[0];
		methods = new JSMgr.MethodCallBackInfo[1]
		{
			new JSMgr.MethodCallBackInfo(IMoveHandler_OnMove__AxisEventData, "OnMove")
		};
		cbinfo.methods = methods;
		JSMgr.allCallbackInfo.Add(cbinfo);
	}
}
