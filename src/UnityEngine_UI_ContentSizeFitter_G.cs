/*
 * Binds ContentSizeFitter for script code with two property accessors and two parameterless layout
 * methods, each working on the object held in vc.csObj. One callback serves both reading and
 * writing a property, with vc.bGet choosing the direction. The FitMode enum crosses as an int in
 * slot 0. __Register lists the accessors and methods in a CallbackInfo and adds it to
 * JSMgr.allCallbackInfo.
 */
using System.Runtime.CompilerServices;
using UnityEngine.UI;


public class UnityEngine_UI_ContentSizeFitter_G
{
	static JSMgr.CSCallbackProperty s_0;
	static JSMgr.CSCallbackProperty s_1;
	static JSMgr.CSCallbackMethod s_2;
	static JSMgr.CSCallbackMethod s_3;

	static void ContentSizeFitter_horizontalFit(JSVCall vc)
	{
		// A read sends the enum as its int value. A write casts the int back, so an int that
		// matches no FitMode member is still stored as it is.
		if(vc.bGet)
		{
			UnityEngine.UI.ContentSizeFitter _this = (UnityEngine.UI.ContentSizeFitter)vc.csObj;
			UnityEngine.UI.ContentSizeFitter.FitMode result = _this.horizontalFit;
			JSApi.setEnum(0,(int)result);
		}else {
			UnityEngine.UI.ContentSizeFitter.FitMode arg0 =(UnityEngine.UI.ContentSizeFitter.FitMode)JSApi.getEnum(0);
			UnityEngine.UI.ContentSizeFitter _this = (UnityEngine.UI.ContentSizeFitter)vc.csObj;
			_this.horizontalFit=arg0;
		}
	}

	static void ContentSizeFitter_verticalFit(JSVCall vc)
	{
		if(vc.bGet)
		{
			UnityEngine.UI.ContentSizeFitter _this = (UnityEngine.UI.ContentSizeFitter)vc.csObj;
			UnityEngine.UI.ContentSizeFitter.FitMode result = _this.verticalFit;
			JSApi.setEnum(0,(int)result);
		}else {
			UnityEngine.UI.ContentSizeFitter.FitMode arg0 =(UnityEngine.UI.ContentSizeFitter.FitMode)JSApi.getEnum(0);
			UnityEngine.UI.ContentSizeFitter _this = (UnityEngine.UI.ContentSizeFitter)vc.csObj;
			_this.verticalFit=arg0;
		}
	}

	static bool ContentSizeFitter_SetLayoutHorizontal( JSVCall vc, int argc)
	{
		int _cid = argc;
		// Only argc 0 calls SetLayoutHorizontal; a call with arguments does nothing but still
		// returns true, and SetLayoutVertical below works the same way.
		switch (_cid) {
			case 0:
			{
				((UnityEngine.UI.ContentSizeFitter)vc.csObj).SetLayoutHorizontal();
			}
			break;
		}
		return true;
	}
	static bool ContentSizeFitter_SetLayoutVertical( JSVCall vc, int argc)
	{
		int _cid = argc;
		switch (_cid) {
			case 0:
			{
				((UnityEngine.UI.ContentSizeFitter)vc.csObj).SetLayoutVertical();
			}
			break;
		}
		return true;
	}

	static public void __Register()
	{
		JSMgr.CallbackInfo type = new JSMgr.CallbackInfo();
		type.type = typeof(UnityEngine.UI.ContentSizeFitter);
		type.fields = new JSMgr.CSCallbackField[]{
		};
		type.properties = new JSMgr.CSCallbackProperty[]{
			ContentSizeFitter_horizontalFit,
			ContentSizeFitter_verticalFit,
		};
		type.constructors = new JSMgr.MethodCallBackInfo[]{
		};
		type.methods = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(ContentSizeFitter_SetLayoutHorizontal, "SetLayoutHorizontal"),
			new JSMgr.MethodCallBackInfo(ContentSizeFitter_SetLayoutVertical, "SetLayoutVertical"),
		};
		JSMgr.allCallbackInfo.Add(type);
	}
}
