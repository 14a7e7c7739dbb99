/// <summary>
/// Exposes the static SlotFramework.CameraUtil.WorldToCanvasPosition to script, with no constructor
/// registered. The callback acts only on exactly three arguments, read in order as a RectTransform
/// canvas, a Camera and a Vector3 position, with the last one unboxed from datax. It writes the
/// converted result to the Rval slot for the caller. Other argument counts return true without
/// calling the method.
/// </summary>
public class SlotFramework_CameraUtil_G
{
	//  SlotFramework.CameraUtil
	static bool CameraUtil_WorldToCanvasPosition__RectTransform__Camera__Vector3(JSVCall vc, int argc)
	{
		int argc1 = argc;
		switch(argc1)
		{
			case 3:
			{
				UnityEngine.RectTransform canvas = (UnityEngine.RectTransform)JSMgr.datax.getObject((int)JSApi.SetType.Leftside);
				UnityEngine.Camera camera = (UnityEngine.Camera)JSMgr.datax.getObject((int)JSApi.SetType.Leftside);
				UnityEngine.Vector3 pos = (UnityEngine.Vector3)JSMgr.datax.getObject((int)JSApi.SetType.Leftside);
				var ret = SlotFramework.CameraUtil.WorldToCanvasPosition(canvas,camera,pos);
				JSMgr.datax.setObject((int)JSApi.SetType.Rval, ret);
				return true;
			}
		}
		return true;
	}

	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.CameraUtil);
		ci.fields = new JSMgr.CSCallbackField[]
		{
		}
		;  // 0
		ci.properties = new JSMgr.CSCallbackProperty[]
		{
		}
		;  // 0
		ci.constructors = new JSMgr.MethodCallBackInfo[]
		{
		}
		;  // 0
		ci.methods = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo(CameraUtil_WorldToCanvasPosition__RectTransform__Camera__Vector3, "WorldToCanvasPosition"),
		}
		;  // 1
		JSMgr.allCallbackInfo.Add(ci);
	}
}
