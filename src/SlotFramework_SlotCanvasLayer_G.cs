/*
 * Exposes SlotFramework.SlotCanvasLayer to script code through a parameterless constructor and
 * three static lookups. Each lookup returns a Unity object (a RectTransform, a Canvas or a
 * Transform) that is handed back through JSMgr.datax.setObject. None of the lookups reads
 * vc.csObj, so they need no bound instance.
 */
using UnityEngine;

public class SlotFramework_SlotCanvasLayer_G
{
	static private JSMgr.CSCallbackMethod CSC_SlotFramework_SlotCanvasLayer_G__ctor_s;
	static private JSMgr.CSCallbackMethod CSC_SlotFramework_SlotCanvasLayer_G_getMainCanvasRectTransform_s;
	static private JSMgr.CSCallbackMethod CSC_SlotFramework_SlotCanvasLayer_G_getMainSlotCanvas_s;
	static private JSMgr.CSCallbackMethod CSC_SlotFramework_SlotCanvasLayer_G_getSlotLayer__String_s;

	static bool SlotCanvasLayer_SlotCanvasLayer(JSVCall vc, int argc)
	{
		int toid = JSApi.getObject(0);
		JSApi.attachFinalizerObject(toid);
		--argc;
		switch (argc)
		{
			case 0:
				{
					JSMgr.addJSCSRel(toid, new SlotFramework.SlotCanvasLayer());
	                return true;
				}
		}
		return true;
	}

	static bool SlotCanvasLayer_getMainCanvasRectTransform(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 0:
				{
					// The returned RectTransform is passed back to the caller through
					// JSMgr.datax.setObject at slot 0.
					UnityEngine.RectTransform gen_ret = SlotFramework.SlotCanvasLayer.getMainCanvasRectTransform();
					UnityEngine.RectTransform gen_to_be_invoked = gen_ret;
					
					JSMgr.datax.setObject(0, gen_to_be_invoked);
					return true;
				}
		}
		return true;
	}
	static bool SlotCanvasLayer_getMainSlotCanvas(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 0:
				{
					UnityEngine.Canvas gen_ret = SlotFramework.SlotCanvasLayer.getMainSlotCanvas();
					UnityEngine.Canvas gen_to_be_invoked = gen_ret;
					
					JSMgr.datax.setObject(0, gen_to_be_invoked);
					return true;
				}
		}
		return true;
	}
	static bool SlotCanvasLayer_getSlotLayer__String(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 1:
				{
					string cName;
					// The layer name is read as a string and passed to getSlotLayer unchanged. A
					// call with any other argument count returns nothing and still reports true.
					cName = JSApi.getStringS(0);
					UnityEngine.Transform gen_ret = SlotFramework.SlotCanvasLayer.getSlotLayer(cName);
					UnityEngine.Transform gen_to_be_invoked = gen_ret;
					
					JSMgr.datax.setObject(0, gen_to_be_invoked);
					return true;
				}
		}
		return true;
	}

	static public void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.SlotCanvasLayer);
		ci.fields = new JSMgr.CSCallbackField[]{
		};
		ci.properties = new JSMgr.CSCallbackProperty[]{
		};
		ci.constructors = new JSMgr.MethodCallBackInfo[]{
		new JSMgr.MethodCallBackInfo(SlotCanvasLayer_SlotCanvasLayer, ".ctor"),
		};
		ci.methods = new JSMgr.MethodCallBackInfo[]{
		new JSMgr.MethodCallBackInfo(SlotCanvasLayer_getMainCanvasRectTransform, "getMainCanvasRectTransform"),
		new JSMgr.MethodCallBackInfo(SlotCanvasLayer_getMainSlotCanvas, "getMainSlotCanvas"),
		new JSMgr.MethodCallBackInfo(SlotCanvasLayer_getSlotLayer__String, "getSlotLayer"),
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
