/*
 * Exposes Unity's Outline and RectMask2D to a script runtime through JSMgr. Each callback casts
 * vc.csObj to the Unity object, reads arguments by slot from JSMgr.datax, calls the matching
 * member and writes any result back to slot 0. Each __Register builds a CallbackInfo that pairs
 * these callbacks with their script-side method names and appends it to JSMgr.allCallbackInfo.
 */
using UnityEngine.UI;
using UnityEngine;

public class UnityEngine_UI_Outline_G {


	static JSMgr.CSCallbackMethod s__ModifyMesh___VertexHelper;



	/// <summary>
	/// Calls ModifyMesh only when exactly one argument arrives; with any other count it skips the
	/// call and still returns true, so the caller sees no failure.
	/// </summary>
	static bool Outline_ModifyMesh__VertexHelper(JSVCall vc, int argc)
	{
		var argc_ = argc;
		if ((argc_ == 1))
		{
			var a1 = (VertexHelper)JSMgr.datax.getObject(0);
			((Outline)vc.csObj).ModifyMesh(a1);

		}
		return true;
	}


	/// <summary>
	/// Outline gets empty field, property and constructor tables, so scripts reach only ModifyMesh.
	/// </summary>
	public static void __Register()
	{
		JSMgr.CallbackInfo _callbackInfo = new JSMgr.CallbackInfo();
		_callbackInfo.type = typeof(Outline);
		_callbackInfo.fields = new JSMgr.CSCallbackField[0];
		_callbackInfo.properties = new JSMgr.CSCallbackProperty[0];
		_callbackInfo.constructors = new JSMgr.MethodCallBackInfo[]
			{
			};
		_callbackInfo.methods = new JSMgr.MethodCallBackInfo[]
			{
				new JSMgr.MethodCallBackInfo(Outline_ModifyMesh__VertexHelper, "ModifyMesh"),

			};


		JSMgr.allCallbackInfo.Add(_callbackInfo);
	}
}


public class UnityEngine_UI_RectMask2D_G {


	static JSMgr.CSCallbackProperty s__canvasRect;
	static JSMgr.CSCallbackProperty s__rectTransform;
	static JSMgr.CSCallbackMethod s__AddClippable__IClippable;
	static JSMgr.CSCallbackMethod s__IsRaycastLocationValid__Vector2__Camera;
	static JSMgr.CSCallbackMethod s__PerformClipping;
	static JSMgr.CSCallbackMethod s__RemoveClippable__IClippable;

	/// <summary>
	/// Reads canvasRect from the wrapped mask and stores it in result slot 0 with setObject.
	/// </summary>
	static void RectMask2D_canvasRect(JSVCall vc)
	{
		var a1 = (UnityEngine.UI.RectMask2D)vc.csObj;
		var result = a1.canvasRect;
		JSMgr.datax.setObject(0, result);

	}


	static void RectMask2D_rectTransform(JSVCall vc)
	{
		var a1 = (UnityEngine.UI.RectMask2D)vc.csObj;
		var result = a1.rectTransform;
		JSMgr.datax.setObject(0, result);

	}


	static bool RectMask2D_AddClippable__IClippable(JSVCall vc, int argc)
	{
		var argc_ = argc;
		if ((argc_ == 1))
		{
			var a1 = (IClippable)JSMgr.datax.getObject(0);
			((UnityEngine.UI.RectMask2D)vc.csObj).AddClippable(a1);

		}
		return true;
	}


	/// <summary>
	/// Passes the mask's boolean answer back through JSApi.setBooleanS in slot 0; with a count
	/// other than two, nothing is written.
	/// </summary>
	static bool RectMask2D_IsRaycastLocationValid__Vector2__Camera(JSVCall vc, int argc)
	{
		var argc_ = argc;
		if ((argc_ == 2))
		{
			var a1 = (UnityEngine.Vector2)JSMgr.datax.getObject(0);
			var a2 = (UnityEngine.Camera)JSMgr.datax.getObject(0);
			var rval_ = ((UnityEngine.UI.RectMask2D)vc.csObj).IsRaycastLocationValid(a1, a2);

			JSApi.setBooleanS(0, (bool)rval_);

		}
		return true;
	}


	/// <summary>
	/// PerformClipping takes no arguments, so it runs only when argc is zero.
	/// </summary>
	static bool RectMask2D_PerformClipping(JSVCall vc, int argc)
	{
		var argc_ = argc;
		if ((argc_ == 0))
		{
			((UnityEngine.UI.RectMask2D)vc.csObj).PerformClipping();

		}
		return true;
	}


	static bool RectMask2D_RemoveClippable__IClippable(JSVCall vc, int argc)
	{
		var argc_ = argc;
		if ((argc_ == 1))
		{
			var a1 = (IClippable)JSMgr.datax.getObject(0);
			((UnityEngine.UI.RectMask2D)vc.csObj).RemoveClippable(a1);

		}
		return true;
	}


	public static void __Register()
	{
		JSMgr.CallbackInfo _callbackInfo = new JSMgr.CallbackInfo();
		_callbackInfo.type = typeof(RectMask2D);
		_callbackInfo.fields = new JSMgr.CSCallbackField[0];
		// Properties are listed as bare getter delegates with no name attached, unlike the methods
		// below.
		_callbackInfo.properties = new JSMgr.CSCallbackProperty[]
			{
				RectMask2D_canvasRect,
				RectMask2D_rectTransform,
			};
		_callbackInfo.constructors = new JSMgr.MethodCallBackInfo[]
			{
			};
		_callbackInfo.methods = new JSMgr.MethodCallBackInfo[]
			{
				new JSMgr.MethodCallBackInfo(RectMask2D_AddClippable__IClippable, "AddClippable"),
				new JSMgr.MethodCallBackInfo(RectMask2D_IsRaycastLocationValid__Vector2__Camera, "IsRaycastLocationValid"),
				new JSMgr.MethodCallBackInfo(RectMask2D_PerformClipping, "PerformClipping"),
				new JSMgr.MethodCallBackInfo(RectMask2D_RemoveClippable__IClippable, "RemoveClippable"),

			};


		JSMgr.allCallbackInfo.Add(_callbackInfo);
	}
}
