/*
 * Lets script code create a progress text animation object. Script can set a value, animate toward
 * a value with an optional callback, or set a from-to range. setProgValueAni accepts two or three
 * arguments and fills in a null callback when the third is absent. Callbacks become Actions
 * through a helper that reuses an Action already registered for the same function id. __Register
 * publishes the constructor and three methods.
 */
using System;
using UnityEngine;

public class SlotFramework_ProgressTextAni_G
{
	#region ProgressTextAni
	static bool ProgressTextAni_ProgressTextAni(JSVCall vc, int argc)
	{
		// After the leading script object is taken, argc is decremented so zero means a plain
		// constructor call.
		int _this = JSApi.getObject(0);
		JSApi.attachFinalizerObject(_this);
		--argc;
		int len = argc;
		if (len == 0)
		{
			JSMgr.addJSCSRel(_this, new SlotFramework.ProgressTextAni(), false);
		}
		return true;
	}

	static bool ProgressTextAni_setProgValue__Int32(JSVCall vc, int argc)
	{
		int _this = argc;
		if (_this == 1)
		{
			int value = JSApi.getInt32(0);
			((SlotFramework.ProgressTextAni)vc.csObj).setProgValue((int)value);
		}
		return true;
	}

	public static Action ProgressTextAni_setProgValueAni_GetDelegate_member1_arg2(CSRepresentedObject objFunction)
	{
		if (objFunction == null || objFunction.jsObjID == 0) return null;

		// Null or id 0 returns null above; otherwise an Action already registered for the id is
		// reused, or a wrapper is created and registered.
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

	static bool ProgressTextAni_setProgValueAni__Int32__Single__Action(JSVCall vc, int argc)
	{
		int _this = argc;
		// to is read as an int and time as a float; with only these two the animation gets a null
		// callback.
		if (_this == 2)
		{
			int to = JSApi.getInt32(0);
			float time = JSApi.getSingle(0);
			((SlotFramework.ProgressTextAni)vc.csObj).setProgValueAni((int)to, (float)time, null);
		}
		else if (_this == 3)
		{
			int to = JSApi.getInt32(0);
			float time = JSApi.getSingle(0);
			// A script function is wrapped by the helper; any other value is cast from the stored
			// C# object to Action.
			Action callback = JSDataExchangeMgr.GetJSArg<Action>(() =>
			{
				if (JSApi.isFunctionS(0))
					return ProgressTextAni_setProgValueAni_GetDelegate_member1_arg2((JSApi.getFunctionS(0)));
				else
					return (Action)JSMgr.datax.getObject(0);
			});

			((SlotFramework.ProgressTextAni)vc.csObj).setProgValueAni((int)to, (float)time, (Action)callback);
		}
		return true;
	}

	static bool ProgressTextAni_setRange__Int32__Int32(JSVCall vc, int argc)
	{
		int _this = argc;
		if (_this == 2)
		{
			// from is read before to, matching setRange's parameter order.
			int from = JSApi.getInt32(0);
			int to = JSApi.getInt32(0);
			((SlotFramework.ProgressTextAni)vc.csObj).setRange((int)from, (int)to);
		}
		return true;
	}

	#endregion

	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type 			= typeof(SlotFramework.ProgressTextAni);
		ci.fields 			= new JSMgr.CSCallbackField[]{
		};
		ci.properties 		= new JSMgr.CSCallbackProperty[]{
		};
		ci.constructors 	= new JSMgr.MethodCallBackInfo[]{
			 new JSMgr.MethodCallBackInfo(ProgressTextAni_ProgressTextAni,".ctor"),
		};
		ci.methods = new JSMgr.MethodCallBackInfo[]{
			 //Method
			 new JSMgr.MethodCallBackInfo(ProgressTextAni_setProgValue__Int32, "setProgValue"),
			 new JSMgr.MethodCallBackInfo(ProgressTextAni_setProgValueAni__Int32__Single__Action, "setProgValueAni"),
			 new JSMgr.MethodCallBackInfo(ProgressTextAni_setRange__Int32__Int32, "setRange"),
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
