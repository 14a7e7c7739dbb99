/// <summary>
/// Exposes UnityEngine.UI.Shadow to script code through callbacks that read or write one property,
/// or call ModifyMesh, on the Shadow held in vc.csObj. Color, Vector2 and VertexHelper values
/// travel through slot 0 of JSMgr.datax, while booleans go through JSApi getters and setters.
/// __Register gathers the three property callbacks and the one method into a CallbackInfo and
/// appends it to JSMgr.allCallbackInfo.
/// </summary>
public class UnityEngine_UI_Shadow_G
{
	static private JSMgr.CSCallbackProperty isa;
	static private JSMgr.CSCallbackProperty isb;
	static private JSMgr.CSCallbackProperty isc;
	static private JSMgr.CSCallbackMethod isd;
	static private void Shadow_effectColor(JSVCall vc)
	{
		// vc.bGet picks the direction: a get writes the current color into slot 0, and a set reads
		// slot 0 and assigns it.
		if (vc.bGet)
		{
			UnityEngine.UI.Shadow shadow = (UnityEngine.UI.Shadow)vc.csObj;
			UnityEngine.Color effectColor = shadow.effectColor;
			
			JSMgr.datax.setObject(0, effectColor);
		}
		else
		{
			// The unboxing cast throws if slot 0 holds anything other than a Color.
			UnityEngine.Color effectColor = (UnityEngine.Color)JSMgr.datax.getObject(0);
			UnityEngine.UI.Shadow shadow = (UnityEngine.UI.Shadow)vc.csObj;
			shadow.effectColor = effectColor;
		}
	}
	
	static private void Shadow_effectDistance(JSVCall vc)
	{
		if (vc.bGet)
		{
			UnityEngine.UI.Shadow shadow = (UnityEngine.UI.Shadow)vc.csObj;
			UnityEngine.Vector2 effectDistance = shadow.effectDistance;
			
			JSMgr.datax.setObject(0, effectDistance);
		}
		else
		{
			UnityEngine.Vector2 effectDistance = (UnityEngine.Vector2)JSMgr.datax.getObject(0);
			UnityEngine.UI.Shadow shadow = (UnityEngine.UI.Shadow)vc.csObj;
			shadow.effectDistance = effectDistance;
		}
	}
	
	static private void Shadow_useGraphicAlpha(JSVCall vc)
	{
		if (vc.bGet)
		{
			UnityEngine.UI.Shadow shadow = (UnityEngine.UI.Shadow)vc.csObj;
			bool useGraphicAlpha = shadow.useGraphicAlpha;
			
			// The boolean is returned as the call's result value rather than placed in a datax
			// slot.
			JSApi.setBooleanS((int)JSApi.SetType.Rval, useGraphicAlpha);
		}
		else
		{
			bool useGraphicAlpha = JSApi.getBooleanS((int)JSApi.GetType.Arg);
			UnityEngine.UI.Shadow shadow = (UnityEngine.UI.Shadow)vc.csObj;
			shadow.useGraphicAlpha = useGraphicAlpha;
		}
	}
	
	static private bool Shadow_ModifyMesh__VertexHelper(JSVCall vc, int argc)
	{
		int count = argc;
		// Any other argument count skips the call, and the method still returns true.
		if (count == 1)
		{
			UnityEngine.UI.VertexHelper vertexhelper = (UnityEngine.UI.VertexHelper)JSMgr.datax.getObject(0);
			((UnityEngine.UI.Shadow)vc.csObj).ModifyMesh(vertexhelper);
		}
		return true;
	}
	
	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(UnityEngine.UI.Shadow);
		ci.fields = new JSMgr.CSCallbackField[]{};
		ci.properties = new JSMgr.CSCallbackProperty[]{ new JSMgr.CSCallbackProperty(Shadow_effectColor), new JSMgr.CSCallbackProperty(Shadow_effectDistance), new JSMgr.CSCallbackProperty(Shadow_useGraphicAlpha) };
		ci.constructors = new JSMgr.MethodCallBackInfo[]{};
		// The callback is listed under the name "ModifyMesh".
		ci.methods = new JSMgr.MethodCallBackInfo[]{new JSMgr.MethodCallBackInfo(new JSMgr.CSCallbackMethod(Shadow_ModifyMesh__VertexHelper),"ModifyMesh"), };
		JSMgr.allCallbackInfo.Add(ci);
	}
}
