/*
 * Lets script code create and control a popup behaviour with update and later buttons. The
 * constructor handler links a new PopupVersionBehaviour to the calling script object. The method
 * handlers check the argument count and forward to the instance in vc.csObj. popupUpdateForce
 * takes one callback and popupUpdateRecommend takes two, and each one is turned into an Action by
 * its own helper. Each helper returns a delegate already registered for the script function's id,
 * or registers a new one. __Register lists the constructor and five methods.
 */
using System;
using UnityEngine;

public class SlotFramework_PopupVersionBehaviour_G
{
	#region PopupVersionBehaviour
	static bool PopupVersionBehaviour_PopupVersionBehaviour(JSVCall vc, int argc)
	{
		// The leading value is the new script object, not an argument, so argc drops by one before
		// checking for an empty argument list.
		int _this = JSApi.getObject(0);
		JSApi.attachFinalizerObject(_this);
		--argc;
		int len = argc;
		if (len == 0)
		{
			JSMgr.addJSCSRel(_this, new SlotFramework.PopupVersionBehaviour(), false);
		}
		return true;
	}

	static bool PopupVersionBehaviour_Destroy(JSVCall vc, int argc)
	{
		int _this = argc;
		// With any argument present the call is skipped silently while still reporting success.
		if (_this == 0)
		{
			((SlotFramework.PopupVersionBehaviour)vc.csObj).Destroy();
		}
		return true;
	}

	static bool PopupVersionBehaviour_onButtonLater(JSVCall vc, int argc)
	{
		int _this = argc;
		if (_this == 0)
		{
			((SlotFramework.PopupVersionBehaviour)vc.csObj).onButtonLater();
		}
		return true;
	}

	static bool PopupVersionBehaviour_onButtonUpdate(JSVCall vc, int argc)
	{
		int _this = argc;
		if (_this == 0)
		{
			((SlotFramework.PopupVersionBehaviour)vc.csObj).onButtonUpdate();
		}
		return true;
	}

	public static Action PopupVersionBehaviour_popupUpdateForce_GetDelegate_member3_arg0(CSRepresentedObject objFunction)
	{
		// Null or id 0 maps to a null Action, so no wrapper is created or registered.
		if (objFunction == null || objFunction.jsObjID == 0) return null;

		Action ret = JSMgr.getJSFunCSDelegateRel<Action>(objFunction.jsObjID);
		// Only a miss in the id-to-delegate lookup builds a new wrapper; a later pass of the same
		// function id returns the registered one.
		if (object.ReferenceEquals(ret, null) == true)
		{
			ret = () =>
			{
				JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID);
			};

			JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, ret);
		}
		return ret;
	}

	static bool PopupVersionBehaviour_popupUpdateForce__Action(JSVCall vc, int argc)
	{
		int _this = argc;
		if (_this == 1)
		{
			Action isCloseCb = JSDataExchangeMgr.GetJSArg<Action>(() =>
			{
				// A script function goes through the helper; otherwise the value is taken as an
				// existing C# object and cast to Action.
				if (JSApi.isFunctionS(0))
					return PopupVersionBehaviour_popupUpdateForce_GetDelegate_member3_arg0((JSApi.getFunctionS(0)));
				else
					return (Action)JSMgr.datax.getObject(0);
			});

			((SlotFramework.PopupVersionBehaviour)vc.csObj).popupUpdateForce((Action)isCloseCb);
		}
		return true;
	}

	/// <summary>
	/// Same wrapping as the other helpers, kept as a separate helper for the first parameter of
	/// popupUpdateRecommend.
	/// </summary>
	public static Action PopupVersionBehaviour_popupUpdateRecommend_GetDelegate_member4_arg0(CSRepresentedObject objFunction)
	{
		if (objFunction == null || objFunction.jsObjID == 0) return null;

		Action ret = JSMgr.getJSFunCSDelegateRel<Action>(objFunction.jsObjID);
		if (object.ReferenceEquals(ret, null) == true)
		{
			ret = () =>
			{
				JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID);
			};

			JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, ret);
		}
		return ret;
	}

	/// <summary>
	/// Same body as the arg0 helper; it serves the second parameter, isLaterCb.
	/// </summary>
	public static Action PopupVersionBehaviour_popupUpdateRecommend_GetDelegate_member4_arg1(CSRepresentedObject objFunction)
	{
		if (objFunction == null || objFunction.jsObjID == 0) return null;

		Action ret = JSMgr.getJSFunCSDelegateRel<Action>(objFunction.jsObjID);
		if (object.ReferenceEquals(ret, null) == true)
		{
			ret = () =>
			{
				JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID);
			};

			JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, ret);
		}
		return ret;
	}

	static bool PopupVersionBehaviour_popupUpdateRecommend__Action__Action(JSVCall vc, int argc)
	{
		int _this = argc;
		// Both callbacks are required here; with one or three arguments nothing is forwarded.
		if (_this == 2)
		{
			// closeCb is read before isLaterCb, following popupUpdateRecommend's parameter order.
			Action closeCb = JSDataExchangeMgr.GetJSArg<Action>(() =>
			{
				if (JSApi.isFunctionS(0))
					return PopupVersionBehaviour_popupUpdateRecommend_GetDelegate_member4_arg0((JSApi.getFunctionS(0)));
				else
					return (Action)JSMgr.datax.getObject(0);
			});

			// The same function-or-object check as for closeCb, but a function is wrapped by the
			// arg1 helper.
			Action isLaterCb = JSDataExchangeMgr.GetJSArg<Action>(() =>
			{
				if (JSApi.isFunctionS(0))
					return PopupVersionBehaviour_popupUpdateRecommend_GetDelegate_member4_arg1((JSApi.getFunctionS(0)));
				else
					return (Action)JSMgr.datax.getObject(0);
			});

			((SlotFramework.PopupVersionBehaviour)vc.csObj).popupUpdateRecommend((Action)closeCb, (Action)isLaterCb);
		}
		return true;
	}

	#endregion

	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type 			= typeof(SlotFramework.PopupVersionBehaviour);
		ci.fields 			= new JSMgr.CSCallbackField[]{
		};
		ci.properties 		= new JSMgr.CSCallbackProperty[]{
		};
		ci.constructors 	= new JSMgr.MethodCallBackInfo[]{
			 new JSMgr.MethodCallBackInfo(PopupVersionBehaviour_PopupVersionBehaviour,".ctor"),
		};
		// The strings are the names script uses; each maps to the handler beside it.
		ci.methods = new JSMgr.MethodCallBackInfo[]{
			 //Method
			 new JSMgr.MethodCallBackInfo(PopupVersionBehaviour_Destroy, "Destroy"),
			 new JSMgr.MethodCallBackInfo(PopupVersionBehaviour_onButtonLater, "onButtonLater"),
			 new JSMgr.MethodCallBackInfo(PopupVersionBehaviour_onButtonUpdate, "onButtonUpdate"),
			 new JSMgr.MethodCallBackInfo(PopupVersionBehaviour_popupUpdateForce__Action, "popupUpdateForce"),
			 new JSMgr.MethodCallBackInfo(PopupVersionBehaviour_popupUpdateRecommend__Action__Action, "popupUpdateRecommend"),
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
