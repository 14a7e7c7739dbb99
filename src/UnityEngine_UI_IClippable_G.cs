/*
 * Exposes the UnityEngine.UI.IClippable interface to the JSMgr script bridge. __Register builds a
 * CallbackInfo with two property getters and three methods and adds it to JSMgr.allCallbackInfo.
 * Each callback casts vc.csObj to IClippable, reads any arguments from JSMgr.datax or JSApi, and
 * forwards the call. Property results go back through JSMgr.datax.setObject at slot 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class UnityEngine_UI_IClippable_G
{

	/// <summary>
	/// These delegate fields stay null until __Register creates the delegates. Registration stores
	/// them both here and in the CallbackInfo.
	/// </summary>
	static JSMgr.CSCallbackProperty s_gameObject = null;
	static JSMgr.CSCallbackProperty s_rectTransform = null;
	static JSMgr.CSCallbackMethod s_Cull = null;
	static JSMgr.CSCallbackMethod s_RecalculateClipping = null;
	static JSMgr.CSCallbackMethod s_SetClipRect = null;


	/// <summary>
	/// Getter for IClippable.gameObject: casts the bound object to the interface and returns the
	/// GameObject through data slot 0.
	/// </summary>
	static void IClippable_gameObject(JSVCall vc)
	{
		UnityEngine.UI.IClippable _this = (UnityEngine.UI.IClippable)vc.csObj;
		UnityEngine.GameObject result = _this.gameObject;
		JSMgr.datax.setObject(0, result);
	}

	/// <summary>
	/// Same pattern as the gameObject getter, but it reads rectTransform.
	/// </summary>
	static void IClippable_rectTransform(JSVCall vc)
	{
		UnityEngine.UI.IClippable _this = (UnityEngine.UI.IClippable)vc.csObj;
		UnityEngine.RectTransform result = _this.rectTransform;
		JSMgr.datax.setObject(0, result);
	}

	/// <summary>
	/// Dispatches on argument count. Only the two-argument form, a Rect and a bool, reaches Cull.
	/// Any other count skips the call and still returns true.
	/// </summary>
	static private bool IClippable_Cull__Rect__Boolean(JSVCall vc, int argc)
	{
		int count = argc;
		switch (count)
		{
			case 2:
				{
					UnityEngine.Rect arg0 = (UnityEngine.Rect)JSMgr.datax.getObject(0);
					bool arg1 = JSApi.getBooleanS(0);
					((UnityEngine.UI.IClippable)vc.csObj).Cull(arg0, arg1);
					return true;
				}

		}
		return true;
	}

	/// <summary>
	/// RecalculateClipping is invoked only when zero arguments are passed. For any other count the
	/// method falls through to return true.
	/// </summary>
	static private bool IClippable_RecalculateClipping(JSVCall vc, int argc)
	{
		int count = argc;
		switch (count)
		{
			case 0:
				{
					((UnityEngine.UI.IClippable)vc.csObj).RecalculateClipping();
					return true;
				}

		}
		return true;
	}

	/// <summary>
	/// Same dispatch as Cull: two arguments, a Rect and a bool, are forwarded to SetClipRect.
	/// </summary>
	static private bool IClippable_SetClipRect__Rect__Boolean(JSVCall vc, int argc)
	{
		int count = argc;
		switch (count)
		{
			case 2:
				{
					UnityEngine.Rect arg0 = (UnityEngine.Rect)JSMgr.datax.getObject(0);
					bool arg1 = JSApi.getBooleanS(0);
					((UnityEngine.UI.IClippable)vc.csObj).SetClipRect(arg0, arg1);
					return true;
				}

		}
		return true;
	}

	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(UnityEngine.UI.IClippable);
		ci.fields = new JSMgr.CSCallbackField[0];
		// The array sizes match the number of entries filled in below. Each method delegate is
		// paired with its name string.
		ci.properties = new JSMgr.CSCallbackProperty[2];
		s_gameObject = new JSMgr.CSCallbackProperty(IClippable_gameObject);
		ci.properties[0] = s_gameObject;
		s_rectTransform = new JSMgr.CSCallbackProperty(IClippable_rectTransform);
		ci.properties[1] = s_rectTransform;
		// An interface gets empty constructor and field arrays.
		ci.constructors = new JSMgr.MethodCallBackInfo[0];
		ci.methods = new JSMgr.MethodCallBackInfo[3];
		s_Cull = new JSMgr.CSCallbackMethod(IClippable_Cull__Rect__Boolean);
		ci.methods[0] = new JSMgr.MethodCallBackInfo(s_Cull, "Cull");
		s_RecalculateClipping = new JSMgr.CSCallbackMethod(IClippable_RecalculateClipping);
		ci.methods[1] = new JSMgr.MethodCallBackInfo(s_RecalculateClipping, "RecalculateClipping");
		s_SetClipRect = new JSMgr.CSCallbackMethod(IClippable_SetClipRect__Rect__Boolean);
		ci.methods[2] = new JSMgr.MethodCallBackInfo(s_SetClipRect, "SetClipRect");
		JSMgr.allCallbackInfo.Add(ci);
	}

}
