/*
 * Lets script code create a network-error popup behaviour, show it with a resend callback, trigger
 * reconnect and destroy it. The constructor handler links a new instance to the calling script
 * object. The other handlers forward zero-argument or one-argument calls to vc.csObj, and popup's
 * argument is first turned into an Action by the helper. __Register publishes the constructor and
 * three methods.
 */
using System;
using UnityEngine;

public class SlotFramework_PoupNetwrokErrorBehaviour_G
{
	#region PoupNetwrokErrorBehaviour
	static bool PoupNetwrokErrorBehaviour_PoupNetwrokErrorBehaviour(JSVCall vc, int argc)
	{
		// The script object being built comes first; after decrementing argc, only a call with no
		// further arguments creates the instance.
		int _this = JSApi.getObject(0);
		JSApi.attachFinalizerObject(_this);
		--argc;
		int len = argc;
		if (len == 0)
		{
			JSMgr.addJSCSRel(_this, new SlotFramework.PoupNetwrokErrorBehaviour(), false);
		}
		return true;
	}

	static bool PoupNetwrokErrorBehaviour_Destroy(JSVCall vc, int argc)
	{
		int _this = argc;
		if (_this == 0)
		{
			((SlotFramework.PoupNetwrokErrorBehaviour)vc.csObj).Destroy();
		}
		return true;
	}

	static bool PoupNetwrokErrorBehaviour_onReconnect(JSVCall vc, int argc)
	{
		int _this = argc;
		if (_this == 0)
		{
			((SlotFramework.PoupNetwrokErrorBehaviour)vc.csObj).onReconnect();
		}
		return true;
	}

	public static Action PoupNetwrokErrorBehaviour_popup_GetDelegate_member2_arg0(CSRepresentedObject objFunction)
	{
		// A null wrapper or function id 0 yields a null resend Action.
		if (objFunction == null || objFunction.jsObjID == 0) return null;

		// An Action already registered for this function id is reused; otherwise a wrapper calling
		// the script function is created and registered under the id.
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

	static bool PoupNetwrokErrorBehaviour_popup__Action(JSVCall vc, int argc)
	{
		int _this = argc;
		if (_this == 1)
		{
			// A script function is wrapped; any other value is cast from the stored C# object to
			// Action.
			Action resend = JSDataExchangeMgr.GetJSArg<Action>(() =>
			{
				if (JSApi.isFunctionS(0))
					return PoupNetwrokErrorBehaviour_popup_GetDelegate_member2_arg0((JSApi.getFunctionS(0)));
				else
					return (Action)JSMgr.datax.getObject(0);
			});

			((SlotFramework.PoupNetwrokErrorBehaviour)vc.csObj).popup((Action)resend);
		}
		return true;
	}

	#endregion

	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type 			= typeof(SlotFramework.PoupNetwrokErrorBehaviour);
		ci.fields 			= new JSMgr.CSCallbackField[]{
		};
		ci.properties 		= new JSMgr.CSCallbackProperty[]{
		};
		ci.constructors 	= new JSMgr.MethodCallBackInfo[]{
			 new JSMgr.MethodCallBackInfo(PoupNetwrokErrorBehaviour_PoupNetwrokErrorBehaviour,".ctor"),
		};
		ci.methods = new JSMgr.MethodCallBackInfo[]{
			 //Method
			 new JSMgr.MethodCallBackInfo(PoupNetwrokErrorBehaviour_Destroy, "Destroy"),
			 new JSMgr.MethodCallBackInfo(PoupNetwrokErrorBehaviour_onReconnect, "onReconnect"),
			 new JSMgr.MethodCallBackInfo(PoupNetwrokErrorBehaviour_popup__Action, "popup"),
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
