/*
 * Lets script code build and drive a popup root object. The constructor handler pairs a new
 * PopupRoot with the calling script object. Each method handler checks the argument count, unpacks
 * the arguments and forwards the call to the instance in vc.csObj. A script function passed to
 * setCloseCallback is first wrapped as an Action by the helper. __Register then publishes the
 * constructor and methods under their script-side names.
 */
using System;
using UnityEngine;

public class SlotFramework_PopupRoot_G
{
	#region PopupRoot
	static bool PopupRoot_PopupRoot(JSVCall vc, int argc)
	{
		// The first value is the script object under construction, so argc is decremented to count
		// only the real constructor arguments; a PopupRoot is created and linked only when that
		// count is zero.
		int _this = JSApi.getObject(0);
		JSApi.attachFinalizerObject(_this);
		--argc;
		int len = argc;
		if (len == 0)
		{
			JSMgr.addJSCSRel(_this, new SlotFramework.PopupRoot(), false);
		}
		return true;
	}

	static bool PopupRoot_addCanvas__Int32(JSVCall vc, int argc)
	{
		int _this = argc;
		// On any other argument count nothing is forwarded, but true is still returned.
		if (_this == 1)
		{
			int comp = JSApi.getInt32(0);
			((SlotFramework.PopupRoot)vc.csObj).addCanvas((int)comp);
		}
		return true;
	}

	static bool PopupRoot_closePopup(JSVCall vc, int argc)
	{
		int _this = argc;
		if (_this == 0)
		{
			((SlotFramework.PopupRoot)vc.csObj).closePopup();
		}
		return true;
	}

	static bool PopupRoot_fadeIn__Single(JSVCall vc, int argc)
	{
		int _this = argc;
		if (_this == 1)
		{
			float comp = JSApi.getSingle(0);
			((SlotFramework.PopupRoot)vc.csObj).fadeIn((float)comp);
		}
		return true;
	}

	static bool PopupRoot_fadeOutAndDestroy__Single(JSVCall vc, int argc)
	{
		int _this = argc;
		if (_this == 1)
		{
			float comp = JSApi.getSingle(0);
			((SlotFramework.PopupRoot)vc.csObj).fadeOutAndDestroy((float)comp);
		}
		return true;
	}

	static bool PopupRoot_getSortingLayer(JSVCall vc, int argc)
	{
		int _this = argc;
		if (_this == 0)
		{
			// The layer is handed back to script as a 32-bit integer through setInt32 rather than
			// returned from the handler.
			JSApi.setInt32(0, (Int32)((SlotFramework.PopupRoot)vc.csObj).getSortingLayer());
		}
		return true;
	}

	public static Action PopupRoot_setCloseCallback_GetDelegate_member5_arg0(CSRepresentedObject objFunction)
	{
		// A missing wrapper or a function id of 0 gives a null Action, which is passed on
		// unchanged.
		if (objFunction == null || objFunction.jsObjID == 0) return null;

		// A delegate already registered for this function id is reused; a new wrapper that calls
		// the script function is built and registered only when none is found.
		Action ret = JSMgr.getJSFunCSDelegateRel<Action>(objFunction.jsObjID);
		if (object.ReferenceEquals(ret, null) == true)
		{
			ret = () => {
				JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID);
			};

			JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, ret);
		}
		return ret;
	}

	static bool PopupRoot_setCloseCallback__Action(JSVCall vc, int argc)
	{
		int _this = argc;
		if (_this == 1)
		{
			// A script function is wrapped by the helper above; any other value is read as a C#
			// object and cast to Action.
			Action comp = JSDataExchangeMgr.GetJSArg<Action>(() => {
				if (JSApi.isFunctionS(0))
					return PopupRoot_setCloseCallback_GetDelegate_member5_arg0((JSApi.getFunctionS(0)));
				else
					return (Action)JSMgr.datax.getObject(0);
			});

			((SlotFramework.PopupRoot)vc.csObj).setCloseCallback((Action)comp);
		}
		return true;
	}

	#endregion

	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type 			= typeof(SlotFramework.PopupRoot);
		// Fields and properties stay empty, so script sees only the constructor and the six
		// methods below.
		ci.fields 			= new JSMgr.CSCallbackField[]{
		};
		ci.properties 		= new JSMgr.CSCallbackProperty[]{
		};
		ci.constructors 	= new JSMgr.MethodCallBackInfo[]{
			 new JSMgr.MethodCallBackInfo(PopupRoot_PopupRoot,".ctor"),
		};
		ci.methods = new JSMgr.MethodCallBackInfo[]{
			 //Method
			 new JSMgr.MethodCallBackInfo(PopupRoot_addCanvas__Int32, "addCanvas"),
			 new JSMgr.MethodCallBackInfo(PopupRoot_closePopup, "closePopup"),
			 new JSMgr.MethodCallBackInfo(PopupRoot_fadeIn__Single, "fadeIn"),
			 new JSMgr.MethodCallBackInfo(PopupRoot_fadeOutAndDestroy__Single, "fadeOutAndDestroy"),
			 new JSMgr.MethodCallBackInfo(PopupRoot_getSortingLayer, "getSortingLayer"),
			 new JSMgr.MethodCallBackInfo(PopupRoot_setCloseCallback__Action, "setCloseCallback"),
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
