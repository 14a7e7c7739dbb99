/*
 * Lets script code create a progress animation object and set its fill directly or animate it.
 * fillAni accepts two or three arguments, and the two-argument form passes a null callback. A
 * script callback is turned into an Action by a helper that reuses an Action already registered
 * for the same function id. __Register publishes the constructor and three methods.
 */
using System;
using UnityEngine;

public class SlotFramework_ProgressAni_G
{
	#region ProgressAni
	static bool ProgressAni_ProgressAni(JSVCall vc, int argc)
	{
		// argc includes the script object itself, so it is decremented and the object is created
		// only for an empty argument list.
		int _this = JSApi.getObject(0);
		JSApi.attachFinalizerObject(_this);
		--argc;
		int len = argc;
		if (len == 0)
		{
			JSMgr.addJSCSRel(_this, new SlotFramework.ProgressAni(), false);
		}
		return true;
	}

	static bool ProgressAni_fill__Single(JSVCall vc, int argc)
	{
		int _this = argc;
		if (_this == 1)
		{
			float comp = JSApi.getSingle(0);
			((SlotFramework.ProgressAni)vc.csObj).fill((float)comp);
		}
		return true;
	}

	public static Action ProgressAni_fillAni_GetDelegate_member1_arg2(CSRepresentedObject objFunction)
	{
		// A null wrapper or function id 0 gives a null callback.
		if (objFunction == null || objFunction.jsObjID == 0) return null;

		// An Action already registered for this function id is returned; only when none exists is
		// a wrapper built and registered.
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

	static bool ProgressAni_fillAni__Single__Single__Action(JSVCall vc, int argc)
	{
		int _this = argc;
		// Without a third argument the fill runs with a null callback; counts other than two or
		// three do nothing but still return true.
		if (_this == 2)
		{
			float to = JSApi.getSingle(0);
			float duration = JSApi.getSingle(0);
			((SlotFramework.ProgressAni)vc.csObj).fillAni((float)to, (float)duration, null);
		}
		else if (_this == 3)
		{
			float to = JSApi.getSingle(0);
			float duration = JSApi.getSingle(0);
			// A script function is wrapped by the helper above; otherwise the stored C# object is
			// cast to Action.
			Action callback = JSDataExchangeMgr.GetJSArg<Action>(() =>
			{
				if (JSApi.isFunctionS(0))
					return ProgressAni_fillAni_GetDelegate_member1_arg2((JSApi.getFunctionS(0)));
				else
					return (Action)JSMgr.datax.getObject(0);
			});

			((SlotFramework.ProgressAni)vc.csObj).fillAni((float)to, (float)duration, (Action)callback);
		}
		return true;
	}

	static bool ProgressAni_fillAniOnlyInc__Single__Single(JSVCall vc, int argc)
	{
		int _this = argc;
		// Only the two-argument form is handled; this method takes no callback.
		if (_this == 2)
		{
			float to = JSApi.getSingle(0);
			float duration = JSApi.getSingle(0);
			((SlotFramework.ProgressAni)vc.csObj).fillAniOnlyInc((float)to, (float)duration);
		}
		return true;
	}

	#endregion

	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type 			= typeof(SlotFramework.ProgressAni);
		ci.fields 			= new JSMgr.CSCallbackField[]{
		};
		ci.properties 		= new JSMgr.CSCallbackProperty[]{
		};
		ci.constructors 	= new JSMgr.MethodCallBackInfo[]{
			 new JSMgr.MethodCallBackInfo(ProgressAni_ProgressAni,".ctor"),
		};
		ci.methods = new JSMgr.MethodCallBackInfo[]{
			 //Method
			 new JSMgr.MethodCallBackInfo(ProgressAni_fill__Single, "fill"),
			 new JSMgr.MethodCallBackInfo(ProgressAni_fillAni__Single__Single__Action, "fillAni"),
			 new JSMgr.MethodCallBackInfo(ProgressAni_fillAniOnlyInc__Single__Single, "fillAniOnlyInc"),
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
