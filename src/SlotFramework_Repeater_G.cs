/*
 * Exposes SlotFramework.Repeater to script code. Two constructor callbacks build a Repeater and
 * bind it to the script object's id: one takes a float and an action, the other adds an int count.
 * The clear and run callbacks forward to the instance already bound in vc.csObj. A script function
 * passed as the action is wrapped by a GetDelegate helper into a cached System.Action. __Register
 * collects all these callbacks into one CallbackInfo and appends it to JSMgr.allCallbackInfo.
 */
using System;
using UnityEngine;

public class SlotFramework_Repeater_G
{
	static private JSDataExchangeMgr.DGetV<System.Action> DG_SlotFramework_Repeater_G_GetDelegate_member0_arg1;
	static private JSDataExchangeMgr.DGetV<System.Action> DG_SlotFramework_Repeater_G_GetDelegate_member1_arg1;
	static private JSMgr.CSCallbackMethod CSC_SlotFramework_Repeater_G__ctor_s;
	static private JSMgr.CSCallbackMethod CSC_SlotFramework_Repeater_G__ctor1_s;
	static private JSMgr.CSCallbackMethod CSC_SlotFramework_Repeater_G_clear_s;
	static private JSMgr.CSCallbackMethod CSC_SlotFramework_Repeater_G_run_s;

	/// <summary>
	/// Returns null for a null wrapper or an id of 0. Otherwise it first looks up a delegate
	/// already stored for this jsObjID, so passing the same script function twice yields the same
	/// Action instance. Only on a miss does it build a delegate that calls the function with no
	/// arguments and store it under that id.
	/// </summary>
	static public System.Action Repeater__ctor_GetDelegate_member0_arg1(CSRepresentedObject objFunction)
	{
		if (objFunction == null || objFunction.jsObjID == 0)
			return null;

		System.Action func = JSMgr.getJSFunCSDelegateRel<System.Action>(objFunction.jsObjID);
		if (func != null)
			return func;
		func = new System.Action(() =>
		{
			JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID);
		});

		JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, func);
		return func;
	}

	static bool Repeater_Repeater(JSVCall vc, int argc)
	{
		// The first value read is the script object being constructed, and argc is then
		// decremented so the switch counts only the real arguments. For example, a call with (1.5,
		// fn) arrives with argc 3 and matches case 2.
		int toid = JSApi.getObject(0);
		JSApi.attachFinalizerObject(toid);
		--argc;
		switch (argc)
		{
			case 2:
				{
					float pD;
                    pD = JSApi.getSingle(0);
                    // A script function is wrapped by the helper above; any other value is cast as
                    // an existing C# Action object.
                    System.Action pA = JSDataExchangeMgr.GetJSArg<System.Action>(() =>
		 			{
		 			    if (JSApi.isFunctionS(0))
					 	    return Repeater__ctor_GetDelegate_member0_arg1(JSApi.getFunctionS(0));
		                return (System.Action)JSMgr.datax.getObject(0);
					});
					JSMgr.addJSCSRel(toid, new SlotFramework.Repeater(pD, pA));
	                return true;
				}
		}
		// Any other argument count builds and binds nothing, yet still returns true.
		return true;
	}
	/// <summary>
	/// This helper runs the same lookup as the one above against the same JSMgr cache keyed by
	/// jsObjID. So a function already wrapped for one constructor comes back as the very same
	/// delegate for the other.
	/// </summary>
	static public System.Action Repeater__ctor_GetDelegate_member1_arg1(CSRepresentedObject objFunction)
	{
		if (objFunction == null || objFunction.jsObjID == 0)
			return null;

		System.Action func = JSMgr.getJSFunCSDelegateRel<System.Action>(objFunction.jsObjID);
		if (func != null)
			return func;
		func = new System.Action(() =>
		{
			JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID);
		});

		JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, func);
		return func;
	}

	static bool Repeater_Repeater1(JSVCall vc, int argc)
	{
		int toid = JSApi.getObject(0);
		JSApi.attachFinalizerObject(toid);
		--argc;
		switch (argc)
		{
			case 3:
				{
					float pD;
                    pD = JSApi.getSingle(0);
                    System.Action pA = JSDataExchangeMgr.GetJSArg<System.Action>(() =>
		 			{
		 			    if (JSApi.isFunctionS(0))
					 	    return Repeater__ctor_GetDelegate_member1_arg1(JSApi.getFunctionS(0));
		                return (System.Action)JSMgr.datax.getObject(0);
					});
					int pAction_times;
					// The count is read last, after pD and pA, matching the three-argument
					// constructor's parameter order.
					pAction_times = JSApi.getInt32(0);
					JSMgr.addJSCSRel(toid, new SlotFramework.Repeater(pD, pA, pAction_times));
	                return true;
				}
		}
		return true;
	}
	static bool Repeater_clear(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 0:
				{
					// Instance calls read no target argument; the Repeater is the one bound to the
					// calling script object, cast from vc.csObj.
					SlotFramework.Repeater gen_to_be_invoked = (SlotFramework.Repeater)vc.csObj;
					gen_to_be_invoked.clear();
					return true;
				}
		}
		return true;
	}
	static bool Repeater_run(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 0:
				{
					SlotFramework.Repeater gen_to_be_invoked = (SlotFramework.Repeater)vc.csObj;
					gen_to_be_invoked.run();
					return true;
				}
		}
		return true;
	}

	static public void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.Repeater);
		ci.fields = new JSMgr.CSCallbackField[]{
		};
		ci.properties = new JSMgr.CSCallbackProperty[]{
		};
		// Both constructor callbacks are listed under the same ".ctor" name, one for each
		// overload.
		ci.constructors = new JSMgr.MethodCallBackInfo[]{
		new JSMgr.MethodCallBackInfo(Repeater_Repeater, ".ctor"),
			new JSMgr.MethodCallBackInfo(Repeater_Repeater1, ".ctor"),
		};
		ci.methods = new JSMgr.MethodCallBackInfo[]{
		new JSMgr.MethodCallBackInfo(Repeater_clear, "clear"),
		new JSMgr.MethodCallBackInfo(Repeater_run, "run"),
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
